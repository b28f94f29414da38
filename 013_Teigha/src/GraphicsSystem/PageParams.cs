using System;
using System.Collections;
using Runtime = System.Runtime;

using Teigha.Runtime;

using Teigha.Geometry;

using Teigha.Core;

namespace Teigha.GraphicsSystem
{
  ///<summary>
  ///  Namespace : Teigha.GraphicsSystem
  ///  C++ File : PageParams.cs
  ///  Native Type : OdGsPageParams
  /// </summary>
  [Wrapper("OdGsPageParams")]
  public sealed partial class PageParams : Teigha.Runtime.DisposableWrapper
  {
    internal PageParams (IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    
    internal unsafe OdGsPageParams* GetImpObj(  )
    {
      return (OdGsPageParams*)UnmanagedObject.ToPointer();
    }
    
    /// <summary>
    ///  Teigha.GraphicsSystem.PageParams.setParams() method implementation.
    /// </summary>
    public void setParams (double dPaperWidth, double dPaperHeight)
    {
      setParams(dPaperWidth, dPaperHeight, 0.0, 0.0, 0.0, 0.0);
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.GraphicsSystem
  ///  Collection Of : Teigha.GraphicsSystem.PageParams
  /// </summary>
  public class PageParamsCollection : System.Collections.CollectionBase, System.Collections.IList
  {
    public PageParamsCollection () {}
    
    /// <summary>
    ///  GetArray() method implementation.
    /// </summary>
    internal unsafe void GetArray(ClusterMap* verts)
    {
      for (int i = 0; i < InnerList.Count; i++)
      {
        OdGsPageParams* pTmp = ((Teigha.GraphicsSystem.PageParams)InnerList[i]).GetImpObj();
        TD_Db.odgsPageParams_arrayInit(verts, pTmp);
      }
    }

    /// <summary>
    ///  Add() method implementation.
    /// </summary>
    public int Add(Teigha.GraphicsSystem.PageParams value)
    {
      return InnerList.Add(value);
    }
    /// <summary>
    ///  Contains() method implementation.
    /// </summary>
    public bool Contains(Teigha.GraphicsSystem.PageParams value)
    {
      return InnerList.Contains(value);
    }
    /// <summary>
    ///  CopyTo() method implementation.
    /// </summary>
    public void CopyTo(Teigha.GraphicsSystem.PageParams[] array, int index)
    {
      InnerList.CopyTo(array, index);
    }
    /// <summary>
    ///  IndexOf() method implementation.
    /// </summary>
    public int IndexOf(Teigha.GraphicsSystem.PageParams value)
    {
      return InnerList.IndexOf(value);
    }
    /// <summary>
    ///  Insert() method implementation.
    /// </summary>
    public void Insert(int index, Teigha.GraphicsSystem.PageParams value)
    {
      InnerList.Insert(index, value);
    }

    /// <summary>
    ///  OnValidate() method implementation.
    /// </summary>
    protected override void OnValidate(object value)
    {
      if ((value as PageParams) == null)
        throw new InvalidCastException();
    }
    /// <summary>
    ///  Remove() method implementation.
    /// </summary>
    public void Remove(Teigha.GraphicsSystem.PageParams value)
    {
      InnerList.Remove(value);
    }
    public Teigha.GraphicsSystem.PageParams this[int index]
    {
      get { return (Teigha.GraphicsSystem.PageParams)(InnerList[index]);   }
      set { InnerList[index] = value; }
    }
    object System.Collections.IList.this[int index] 
    {
      get { return InnerList[index]; }
      set { InnerList[index] = value; }
    }
  }
}
