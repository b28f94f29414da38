/*
 * List operations over a native linetype array, whose values cross the boundary as ints. Each
 * index is checked in managed code before the native call, and Count is read from native code each
 * time. Lookups scan with ==, and removal by value takes only the first match. The enumerator
 * reads its current element through the collection indexer.
 */
using System;
using System.Collections;

namespace Teigha.GraphicsInterface
{
  internal partial class LinetypeCollectionEnumerator
  {
    public virtual object Current
    {
      // Goes through the bounds-checked indexer, so an out-of-range position throws
      // ArgumentOutOfRangeException.
      get { return m_col[m_i]; }
    }
  }

  public sealed partial class LinetypeCollection
  {
    public unsafe int Count
    {
      get { return NativeMethods.OdGiLineTypeArray_length(GetImpObj()); }
    }

    public unsafe Linetype this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        // The native value is converted to Linetype with an explicit cast.
        return (Linetype)NativeMethods.OdGiLineTypeArray_getAt(GetImpObj(), index);
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        NativeMethods.OdGiLineTypeArray_setAt(GetImpObj(), index, (int)value);
      }
    }

    public unsafe int Add(Linetype value)
    {
      // Appends at Count and returns the new last index.
      NativeMethods.OdGiLineTypeArray_insertAt(GetImpObj(), Count, (int)value);
      return Count - 1;
    }

    public unsafe void Insert(int index, Linetype value)
    {
      // An index equal to Count is accepted and appends.
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      NativeMethods.OdGiLineTypeArray_insertAt(GetImpObj(), index, (int)value);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      NativeMethods.OdGiLineTypeArray_removeAt(GetImpObj(), index);
    }

    public unsafe void Clear()
    {
      NativeMethods.OdGiLineTypeArray_clear(GetImpObj());
    }

    public int IndexOf(Linetype value)
    {
      // The scan is linear and re-reads Count and each element from native code on every pass.
      for (int i = 0; i < Count; i++)
        if (this[i] == value)
          return i;
      return -1;
    }

    public bool Contains(Linetype value) => IndexOf(value) >= 0;

    public void Remove(Linetype value)
    {
      // Removes only the first match, and does nothing when there is none.
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }
  }
}
