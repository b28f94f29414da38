using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
  #region Line2dCollection

  internal sealed class Line2dCollectionEnumerator : IEnumerator
  {
    Line2dCollection m_col;
    int m_i;

    protected internal Line2dCollectionEnumerator(Line2dCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      //Advance one step.
      m_i++;
      return (m_i < m_col.Count);
    }
    public void Reset()
    {
      //Reset the objects back to the start.
      m_i = -1;
    }
    public Object Current
    {
      get
      {
        int currIndex = m_i;
        if (currIndex >= m_col.Count)
        {
          //This should not happen since MoveNext would return false.
          throw new System.InvalidOperationException();
        }

        //Return the current element (object) from the collection.
        return m_col[currIndex];
      }
    }
  }

  public sealed class Line2dCollection : IList
  {
    internal System.Collections.ArrayList Line2dList;
    public Line2dCollection()
    {
      Line2dList = new System.Collections.ArrayList();
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    int IList.Add(Object value)
    {
      return Line2dList.Add((Line2d)value);
    }
    public int Add(Line2d value)
    {
      return Line2dList.Add(value);
    }

    public void Clear()
    {
      Line2dList.Clear();
    }

    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool IList.Contains(Object value)
    {
      return Line2dList.Contains((Line2d)value);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Contains(Line2d value)
    {
      return Line2dList.Contains(value);
    }

    public void CopyTo(Line2d[] array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        array[i + index] = (Line2d)Line2dList[i];
      }
    }

    void ICollection.CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        array.SetValue(Line2dList[i], i + index);
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Teigha.Geometry.Line2dCollectionEnumerator(this);
    }

    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    int IList.IndexOf(Object value)
    {
      return Line2dList.IndexOf((Line2d)value);
    }
    public int IndexOf(Line2d value)
    {
      return Line2dList.IndexOf(value);
    }

    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    void IList.Insert(int index, object value)
    {
      Line2d toInsert = (Line2d)value;
      Line2dList.Insert(index, toInsert);
    }
    public void Insert(int index, Line2d value)
    {
      Line2dList.Insert(index, value);
    }

    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    void IList.Remove(Object value)
    {
      Line2dList.Remove((Line2d)value);
    }
    public void Remove(Line2d value)
    {
      Line2dList.Remove(value);
    }

    public void RemoveAt(int index)
    {
      Line2dList.RemoveAt(index);
    }

    public int Count
    {
      get
      {
        return Line2dList.Count;
      }
    }
    public Line2d this[int index]
    {
      get
      {
        return (Line2d)Line2dList[index];
      }
      set
      {
        Line2dList[index] = value;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    Object IList.this[int index]
    {
      get
      {
        return Line2dList[index];
      }
      set
      {
        Line2dList[index] = value;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.ICollection"/>.
    /// </summary>
    Boolean ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.ICollection"/>.
    /// </summary>
    System.Object ICollection.SyncRoot
    {
      get
      {
        return this;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    Boolean IList.IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    Boolean IList.IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
  }
  #endregion Line2dCollection

  #region Curve2dCollection

  public sealed partial class Curve2dCollection : Teigha.Runtime.DisposableWrapper, System.Collections.IList
  {
    internal unsafe AnnotationSet* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (AnnotationSet*)o.ToPointer();
    }
    internal Curve2dCollection(System.IntPtr unamanagedPointer, Boolean autoDelete)
    : base(unamanagedPointer, autoDelete)
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Clear();
      AnnotationSet* obj = GetImpObj();
      if (obj != null)
        OdGeCurve2dPtrArray_delete(obj, 1);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IEnumerable"/>.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Curve2dCollectionEnumerator(this);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    int System.Collections.IList.Add(Object value)
    {
      return Add((Curve2d)value);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    Boolean System.Collections.IList.Contains(Object value)
    {
      return Contains((Curve2d)value);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    int System.Collections.IList.IndexOf(Object value)
    {
      return IndexOf((Curve2d)value);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    void System.Collections.IList.Insert(int index, Object value)
    {
      Insert(index, (Curve2d)value);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    void System.Collections.IList.Remove(Object value)
    {
      Remove((Curve2d)value);
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>
    /// </summary>
    public Boolean IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>
    /// </summary>
    public Boolean IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.ICollection"/>.
    /// </summary>
    Boolean System.Collections.ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.IList"/>.
    /// </summary>
    System.Object System.Collections.IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (Curve2d)value;
      }
    }
    /// <summary>
    /// inherited from <see cref="System.Collections.ICollection"/>.
    /// </summary>
    System.Object System.Collections.ICollection.SyncRoot
    {
      get
      {
        return this;
      }
    }
  }
  #endregion Curve2dCollection
}
namespace Teigha.DatabaseServices
{
  #region OdDbHatch
  [Teigha.Runtime.Wrapper("AcDbHatch")]
  public partial class Hatch : Entity
  {    
    private void SetReactors([MarshalAs(UnmanagedType.U1)] Boolean bAdd)
    {
    }
  }
  #endregion
}
