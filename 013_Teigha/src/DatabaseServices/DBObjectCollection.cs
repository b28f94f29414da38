/*
 * Presents an unmanaged object array as a non-generic IList of DBObject. The object-typed IList
 * members accept only DBObject values and forward them to the typed Add, Contains, IndexOf,
 * Insert, Remove and indexer, throwing ArgumentException for anything else. Both CopyTo methods
 * read through the typed indexer one position at a time. The private helpers keep m_wrappers, a
 * managed list of DBObject wrappers by position, and pad it with nulls so that a slot past its
 * current end can still be written.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdRxObjectPtrArray")]
  public partial class DBObjectCollection : DisposableWrapper, IList
  {
    internal DBObjectCollection(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete) { }

    internal
    unsafe UnmanagedObjectCollection* GetImpObj()
    {
      return (UnmanagedObjectCollection*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Writes element i to arr[index + i] for each i below Count, so arr needs at least index +
    /// Count slots; an empty collection writes nothing.
    /// </summary>
    public unsafe void CopyTo(DBObject[] arr, Int32 index)
    {
      GetImpObj();
      int num = 0;
      if (0 < Count)
      {
        do
        {
          arr[num + index] = this[num];
        }
        while (++num < Count);
      }
    }

    public virtual IEnumerator GetEnumerator()
        { return new DBObjectEnumerator(this); }

    /// <summary>
    /// Same walk as the typed CopyTo, but through Array.SetValue, so the target array's element
    /// type must be able to hold a DBObject.
    /// </summary>
    unsafe void ICollection.CopyTo(System.Array array, Int32 index)
    {
      GetImpObj();
      int num = 0;
      if (0 < Count)
      {
        do
        {
          array.SetValue(this[num], (Int32)(num + index));
        }
        while (++num < Count);
      }
    }

    /// <summary>
    /// The is test is false for null, so null is rejected here with ArgumentException like any
    /// other value that is not a DBObject.
    /// </summary>
    Int32 IList.Add(Object value)
    {
      if (value is DBObject)
      {
        return Add(value as DBObject);
      }
      else
        throw new System.ArgumentException();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    Boolean IList.Contains(Object value)
    {
      if (value is DBObject)
      {
        return Contains(value as DBObject);
      }
      else
        throw new System.ArgumentException();
    }

    Int32 IList.IndexOf(Object value)
    {
      if (value is DBObject)
      {
        return IndexOf(value as DBObject);
      }
      else
        throw new System.ArgumentException();
    }

    void IList.Insert(Int32 index, Object value)
    {
      if (value is DBObject)
      {
        Insert(index, value as DBObject);
      }
      else
        throw new System.ArgumentException();
    }

    void IList.Remove(Object value)
    {
      if (value is DBObject)
      {
        Remove(value as DBObject);
      }
      else
        throw new System.ArgumentException();
    }

    Object IList.this[Int32 index]
    {
      get { return this[index]; }
      set 
      {
        if (value is DBObject)
        {
          this[index] = value as DBObject;
        }
        else
          throw new System.ArgumentException();
      }
    }

    bool IList.IsFixedSize
        { [return: MarshalAs(UnmanagedType.U1)] get{ return false; } }
    bool IList.IsReadOnly
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    bool ICollection.IsSynchronized
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    /// <summary>
    /// The collection itself serves as the lock object.
    /// </summary>
    object ICollection.SyncRoot
        { get { return this; } }

    #region Private methods
    /// <summary>
    /// A slot at or past the end of m_wrappers reads as null instead of throwing.
    /// </summary>
    private DBObject GetWrapper(int index)
    {
      if (m_wrappers.Count > index)
      {
        return m_wrappers[index];
      }
      return null;
    }

    /// <summary>
    /// Pads with nulls until Count equals index, so the insert lands exactly at index: with 2
    /// wrappers and index 4, two nulls are added and the value becomes entry 4 of 5.
    /// </summary>
    private void InsertWrapper(int index, DBObject value)
    {
      if (index > m_wrappers.Count)
      {
        do
        {
          m_wrappers.Add(null);
        }
        while (index > m_wrappers.Count);
      }
      m_wrappers.Insert(index, value);
    }

    /// <summary>
    /// Pads until Count exceeds index, then overwrites that slot: with 2 wrappers and index 4,
    /// three nulls are added and slot 4 is replaced.
    /// </summary>
    private void SetWrapper(int index, DBObject value)
    {
      if (index >= m_wrappers.Count)
      {
        do
        {
          m_wrappers.Add(null);
        }
        while (index >= m_wrappers.Count);
      }
      m_wrappers[index] = value;
    }
    #endregion

    #region Private fields
    /// <summary>
    /// Holds wrappers by collection position; null means no wrapper is held for that slot.
    /// </summary>
    private IList<DBObject> m_wrappers = new List<DBObject>();
    #endregion
  }
}
