/*
 * Sealed wrapper for a native 3D line segment. This constructor is private, so outside code
 * reaches it through Create, and the pointer ends up owned by Entity3d with autoDelete true.
 */
using Teigha.Runtime;
using System;

namespace Teigha.Geometry
{
  #region LineSegment3d

  [Wrapper("OdGeLineSeg3d")]
  public sealed partial class LineSegment3d : LinearEntity3d
  {
    #region Internal functions

    internal unsafe NativeRecord51* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord51*) impObj.ToPointer();
    }

    #endregion

    private LineSegment3d( 
      IntPtr unmanagedPointer)
      : base( unmanagedPointer )
    { 
    }

    [CLSCompliant(false)]
    public static unsafe LineSegment3d Create( NativeObjectBase* unmanagedPointer)
    {
      IntPtr nativePtr = new IntPtr(unmanagedPointer);
      return new LineSegment3d(nativePtr);
    }
  }
  #endregion
}
