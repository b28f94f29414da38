using System;
using Runtime = System.Runtime;

using Teigha.Geometry;
using Teigha.Runtime;
using DateTime = System.DateTime;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : DimAssoc.cs
  ///  Native Type : OdDbDimAssoc
  /// </summary>
  [Wrapper("AcDbDimAssoc")]
  public sealed partial class DimAssoc : DBObject
  {
    internal unsafe OdDbDimAssoc* GetImpObj()
    {
      return (OdDbDimAssoc*)UnmanagedObject.ToPointer();
    }
    
    protected internal DimAssoc(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    
    /// <summary>
    ///  Teigha.DatabaseServices.DimAssoc.AddToDimensionReactor() method implementation.
    /// </summary>
    public void AddToDimensionReactor ()
    {
      AddToDimensionReactor(true);
    }
    /// <summary>
    ///  Teigha.DatabaseServices.DimAssoc.RemoveAssociativity() method implementation.
    /// </summary>
    public void RemoveAssociativity ()
    {
      RemoveAssociativity(true);
    }
    /// <summary>
    ///  Teigha.DatabaseServices.DimAssoc.RemovePointRef() method implementation.
    /// </summary>
    public void RemovePointRef ()
    {
      RemovePointRef(true);
    }
    /// <summary>
    ///  Teigha.DatabaseServices.DimAssoc.UpdateDimension() method implementation.
    /// </summary>
    public void UpdateDimension (bool update)
    {
      UpdateDimension (update, false);
    }
    /// <summary>
    ///  Teigha.DatabaseServices.DimAssoc.UpdateDimension() method implementation.
    /// </summary>
    public void UpdateDimension ()
    {
      UpdateDimension(true);
    }
    /// <summary>
    ///  Teigha.DatabaseServices.DimAssoc.Post() method implementation.
    /// </summary>
    public void Post (ObjectId dimId, ObjectId dimAssocId)
    {
      Post(dimId, dimAssocId, true);
    }
  }
}
