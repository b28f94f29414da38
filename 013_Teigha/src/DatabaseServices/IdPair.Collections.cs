/*
 * Gives an id collection list operations over a native id array, lets an id mapping be read by key
 * or enumerated, and walks a collection by index. Every access crosses into native code, Count is
 * read from the native array on each call, and indexes are checked on the managed side first,
 * raising ArgumentOutOfRangeException.
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  public sealed partial class IdMapping
  {
    public unsafe IEnumerator GetEnumerator()
    {
      // Takes a snapshot of the mapping's keys, then looks each one up through the indexer; a key
      // that fails lookup makes the whole enumeration throw KeyNotFound.
      ObjectIdCollection keys = new ObjectIdCollection((IntPtr)TD_Db.odDbIdMapping_keys(GetImpObj()), true);
      IdPair[] pairs = new IdPair[keys.Count];
      for (int i = 0; i < pairs.Length; i++)
        pairs[i] = this[keys[i]];
      return pairs.GetEnumerator();
    }

    public unsafe IdPair this[ObjectId key]
    {
      get
      {
        // The pair starts with only the key set and is filled in place by the native compute call
        // through its address.
        IdPair pair = new IdPair(key, ObjectId.Null, false, false, false);
        if (!TD_Db.odDbIdMapping_compute(GetImpObj(), &pair))
          throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.KeyNotFound);
        return pair;
      }
    }
  }

  internal sealed partial class ObjectIdEnumerator
  {
    public bool MoveNext()
    {
      // Count is read on every step, so adding or removing ids during enumeration changes where it
      // stops.
      m_i++;
      return m_i < m_col.Count;
    }

    public ObjectId Current
    {
      get { return m_col[m_i]; }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }
  }

  public sealed partial class ObjectIdCollection
  {
    public unsafe ObjectIdCollection()
      : base((IntPtr)TD_Db.odDbObjectIdArray_new(), true)
    {
    }

    public unsafe int Count
    {
      get { return TD_Db.odDbObjectIdArray_length(GetImpObj()); }
    }

    public unsafe ObjectId this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        return new ObjectId(TD_Db.odDbObjectIdArray_getAt(GetImpObj(), index));
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        TD_Db.odDbObjectIdArray_setAt(GetImpObj(), index, value.GetImpObj());
      }
    }

    public unsafe int Add(ObjectId value)
    {
      TD_Db.odDbObjectIdArray_insertAt(GetImpObj(), Count, value.GetImpObj());
      // Count is read after the insert, so it is the new item's index: on an empty collection the
      // id goes in at 0, Count becomes 1 and 0 is returned.
      return Count - 1;
    }

    public unsafe void Insert(int index, ObjectId value)
    {
      // Unlike the indexer, an index equal to Count is allowed here, which appends.
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      TD_Db.odDbObjectIdArray_insertAt(GetImpObj(), index, value.GetImpObj());
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      TD_Db.odDbObjectIdArray_removeAt(GetImpObj(), index);
    }

    public unsafe void Clear()
    {
      TD_Db.odDbObjectIdArray_clear(GetImpObj());
    }

    public int IndexOf(ObjectId value)
    {
      for (int i = 0; i < Count; i++)
        if (this[i] == value)
          return i;
      return -1;
    }

    public bool Contains(ObjectId value) => IndexOf(value) >= 0;

    public void Remove(ObjectId value)
    {
      // Only the first matching id is removed; a missing id does nothing.
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    public IEnumerator GetEnumerator() => new ObjectIdEnumerator(this);

    /// <summary>
    /// The explicit IList members unbox the argument, so a non-ObjectId throws InvalidCastException
    /// and null throws NullReferenceException.
    /// </summary>
    int IList.Add(object value) => Add((ObjectId)value);

    bool IList.Contains(object value) => Contains((ObjectId)value);

    int IList.IndexOf(object value) => IndexOf((ObjectId)value);

    void IList.Insert(int index, object value) => Insert(index, (ObjectId)value);

    void IList.Remove(object value) => Remove((ObjectId)value);
  }
}
