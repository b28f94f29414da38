/*
 * Exposes a native data cell array through the non-generic IList and ICollection interfaces. Each
 * explicit member casts its object argument to DataCell and forwards to the typed member of the
 * same name. Because of that cast, an element of the wrong type throws InvalidCastException before
 * the native array is touched.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  #region OdDbDataCellArray
  [Teigha.Runtime.Wrapper("OdDbDataCellArray")]
  public sealed partial class DataCellCollection : Teigha.Runtime.DisposableWrapper, System.Collections.IList
  {
    internal unsafe BlockIndex* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (BlockIndex*)o.ToPointer();
    }

    protected DataCellCollection(IntPtr unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public Boolean Contains(DataCell value)
    {
      // Membership comes from the index search: any result other than -1 counts as found.
      return (IndexOf(value) != -1);
    }
    public void CopyTo(DataCell[] arr, int index)
    {
      ((System.Collections.ICollection)this).CopyTo(arr, index);
    }

    void ICollection.CopyTo(Array arr, int index)
    {
      // Count is read once. With a count of 3 and index 2, slots 2, 3 and 4 of arr are written,
      // and SetValue throws if arr is too short.
      int size = this.Count;
      for (int i = 0; i < size; ++i)
        arr.SetValue(this[i], index++);
    }

    int IList.Add(Object value)
    {
      return this.Add((DataCell)value);
    }

    Boolean IList.Contains(Object value)
    {
      return this.Contains((DataCell)value);
    }

    int IList.IndexOf(Object value)
    {
      return this.IndexOf((DataCell)value);
    }

    void IList.Insert(int index, Object value)
    {
      Insert(index, (DataCell)value);
    }

    void IList.Remove(Object value)
    {
      this.Remove((DataCell)value);
    }

    Boolean IList.IsFixedSize
    {
      get
      {
        return false;
      }
    }

    Boolean IList.IsReadOnly
    {
      get
      {
        return false;
      }
    }

    Object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (DataCell)value;
      }
    }

    Boolean ICollection.IsSynchronized
    {
      get
      {
        return false;
      }
    }

    Object ICollection.SyncRoot
    {
      get
      {
        return this;
      }
    }
  }
  #endregion 
}
