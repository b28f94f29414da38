/*
 * Wraps a native 2D line segment, with instances coming from Create and a length overload that
 * defaults the tolerance.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLineSeg2d")]
  public sealed partial class LineSegment2d : LinearEntity2d
  {
    internal unsafe NativeRecord50* GetImpStoragePtr()
    {
      return (NativeRecord50*)UnmanagedObject.ToPointer();
    }

    private LineSegment2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe LineSegment2d Create(NativeObjectBase* unmanagedPointer)
    {
      var pUnmanaged = new IntPtr(unmanagedPointer);
      return new LineSegment2d(pUnmanaged);
    }

    /// <summary>
    /// Forwards both parameters unchanged and supplies Tolerance.Global to the three-argument
    /// overload.
    /// </summary>
    public double GetSegmentLength(double fromParameter, double toParameter)
    {
      return GetSegmentLength(fromParameter, toParameter, Tolerance.Global);
    }
  }
}
