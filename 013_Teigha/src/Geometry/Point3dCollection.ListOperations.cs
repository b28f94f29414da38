/*
 * Wraps a native point array as a managed list. Count and every element access go to native code
 * each time, with indexes checked in managed code first. Search, Contains and Remove compare with
 * the tolerance-based ==, and the IList members unbox and forward to the typed members.
 */
using System;
using System.Collections;

namespace Teigha.Geometry
{
  public sealed partial class Point3dCollection
  {
    public unsafe Point3dCollection()
      : base((IntPtr)NativeMethods.OdGePoint3dArray_new(), true)
    {
    }

    /// <summary>
    /// Frees the native array.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.OdGePoint3dArray_delete(GetImpObj());
    }

    public unsafe int Count
    {
      get { return NativeMethods.OdGePoint3dArray_length(GetImpObj()); }
    }

    public unsafe Point3d this[int index]
    {
      get
      {
        // Rejects bad indexes before the native call is made.
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        return NativeMethods.OdGePoint3dArray_getAt(GetImpObj(), index);
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        NativeMethods.OdGePoint3dArray_setAt(GetImpObj(), index, value);
      }
    }

    /// <summary>
    /// Appends at the current Count. The return value is the new last index, so an empty collection
    /// returns 0.
    /// </summary>
    public unsafe int Add(Point3d value)
    {
      NativeMethods.OdGePoint3dArray_insertAt(GetImpObj(), Count, value);
      return Count - 1;
    }

    public unsafe void Insert(int index, Point3d value)
    {
      // An index equal to Count is allowed and appends.
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      NativeMethods.OdGePoint3dArray_insertAt(GetImpObj(), index, value);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      NativeMethods.OdGePoint3dArray_removeAt(GetImpObj(), index);
    }

    public unsafe void Clear()
    {
      NativeMethods.OdGePoint3dArray_clear(GetImpObj());
    }

    /// <summary>
    /// Two collections are equal when both are null, or they hold equal points in the same order.
    /// </summary>
    internal static bool IsEqualTo(Point3dCollection a, Point3dCollection b, Tolerance tolerance)
    {
      // Two nulls count as equal, and one null as unequal.
      if ((object)a == null || (object)b == null)
        return (object)a == (object)b;
      // A different length ends the comparison early, before any point is read.
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
        if (!a[i].IsEqualTo(b[i], tolerance))
          return false;
      return true;
    }

    /// <summary>
    /// Scans linearly with ==, which uses Tolerance.Global. The first point within EqualPoint
    /// matches, even when it is not an exact copy.
    /// </summary>
    public int IndexOf(Point3d value)
    {
      for (int i = 0; i < Count; i++)
        if (this[i] == value)
          return i;
      return -1;
    }

    public bool Contains(Point3d value) => IndexOf(value) >= 0;

    public void Remove(Point3d value)
    {
      // Removes only the first match, and does nothing when no point matches.
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    /// <summary>
    /// Unboxing throws NullReferenceException for null and InvalidCastException for any other type.
    /// The same applies to the members below.
    /// </summary>
    int IList.Add(object value) => Add((Point3d)value);

    bool IList.Contains(object value) => Contains((Point3d)value);

    int IList.IndexOf(object value) => IndexOf((Point3d)value);

    void IList.Insert(int index, object value) => Insert(index, (Point3d)value);

    void IList.Remove(object value) => Remove((Point3d)value);
  }
}
