/*
 * Sealed wrapper for a native 3D line. Create turns a raw native pointer into a wrapper through
 * the internal constructor, which passes it down to Entity3d, where it is owned with autoDelete
 * true.
 */
using Teigha.Runtime;
using System;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region Line3d

  [Wrapper("OdGeLine3d")]
  public sealed partial class Line3d : LinearEntity3d
  {
    #region Internal functions

    internal unsafe NativeRecord49* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord49*) impObj.ToPointer();
    }

    #endregion

    internal Line3d(
      IntPtr unmanagedPointer)
      : base( unmanagedPointer ) 
    {
    }

    [CLSCompliant(false)]
    public static unsafe Line3d Create( NativeObjectBase* nativeObject)
    {
      IntPtr nativePtr = new IntPtr(nativeObject);
      return new Line3d(nativePtr);
    }
  }
  #endregion
}
