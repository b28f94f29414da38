/*
 * Gives list operations over a native array of object pointers. Count, the indexer, Add, Insert,
 * Clear and RemoveAt call the array directly. IndexOf, Contains and Remove search by reading
 * elements through the indexer.
 */
using System;

namespace Teigha.DatabaseServices
{
  public partial class DBObjectCollection
  {
    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.odRxObjectPtrArray_delete(GetImpObj());
    }

    public unsafe int Count
    {
      get { return TD_Db.odRxObjectPtrArray_length(GetImpObj()); }
    }

    public unsafe DBObject this[int index]
    {
      get
      {
        // Valid indexes are 0..Count-1, and both accessors throw ArgumentOutOfRangeException
        // outside that range. The getter wraps elements with autoDelete false.
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        return (DBObject)Teigha.Runtime.RXObject.Create((IntPtr)TD_Db.odRxObjectPtrArray_getAt(GetImpObj(), index), false);
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        TD_Db.odRxObjectPtrArray_setAt(GetImpObj(), index, (OdRxObject*)value.UnmanagedObject.ToPointer());
      }
    }

    public unsafe int Add(DBObject value)
    {
      TD_Db.odRxObjectPtrArray_insertAt(GetImpObj(), Count, (OdRxObject*)value.UnmanagedObject.ToPointer());
      // Inserting at Count appends, so Count - 1 is the new index: with 3 elements, the object
      // lands at 3 and 3 is returned.
      return Count - 1;
    }

    public unsafe void Insert(int index, DBObject value)
    {
      // Unlike the indexer, index may equal Count here, which appends.
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      TD_Db.odRxObjectPtrArray_insertAt(GetImpObj(), index, (OdRxObject*)value.UnmanagedObject.ToPointer());
    }

    public int IndexOf(DBObject value)
    {
      for (int i = 0; i < Count; i++)
        if (this[i] == value)
          return i;
      return -1;
    }

    public bool Contains(DBObject value) => IndexOf(value) >= 0;

    public void Remove(DBObject value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    public unsafe void Clear()
    {
      TD_Db.odRxObjectPtrArray_clear(GetImpObj());
    }

    public unsafe void RemoveAt(int index)
    {
      // The index goes straight to native code, with no managed range check.
      TD_Db.odRxObjectPtrArray_removeAt(GetImpObj(), index);
    }
  }
}
