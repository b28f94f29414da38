/*
 * Disposable wrapper around a native dim data object. GetImpObj reinterprets the held pointer, and
 * DeleteUnmanagedObject frees it through odDbDimData_delete. Create is the public way to reach the
 * internal constructor.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDimData")]
  public sealed class DynamicDimensionData : DisposableWrapper
  {
    internal DynamicDimensionData(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbDimData* GetImpObj()
    {
      return (OdDbDimData*)UnmanagedObject.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.odDbDimData_delete(GetImpObj());
    }

    public static DynamicDimensionData Create(
      nint unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new DynamicDimensionData(unmanagedPointer, autoDelete);
    }
  }
}
