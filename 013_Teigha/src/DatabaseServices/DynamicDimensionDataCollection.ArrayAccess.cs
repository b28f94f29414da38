/*
 * Wraps a native array of dimension data: the constructor creates it, Count and the indexer read
 * it, and DeleteUnmanagedObject deletes it.
 */
using System;

namespace Teigha.DatabaseServices
{
  public sealed partial class DynamicDimensionDataCollection
  {
    public unsafe DynamicDimensionDataCollection()
      : base((IntPtr)TD_Db.odDbDimDataPtrArray_new(), true)
    {
    }

    public unsafe int Count
    {
      get { return TD_Db.odDbDimDataPtrArray_length(GetImpObj()); }
    }

    public unsafe DynamicDimensionData this[int index]
    {
      // There is no managed range check, and elements are wrapped with autoDelete false.
      get { return DynamicDimensionData.Create((IntPtr)TD_Db.odDbDimDataPtrArray_getAt(GetImpObj(), index), false); }
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.odDbDimDataPtrArray_delete(GetImpObj());
    }
  }
}
