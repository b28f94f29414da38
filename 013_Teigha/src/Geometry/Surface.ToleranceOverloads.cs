/*
 * Surface queries that take a tolerance. Each passes its native pointer, the point and the
 * tolerance to one native call.
 */
using System;

namespace Teigha.Geometry
{
  public abstract partial class Surface
  {
    public unsafe Point3d ClosestPointTo(Point3d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeSurface_ClosestPointTo(GetImpObj(), point, tolerance);
    }

    public unsafe double DistanceTo(Point3d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeSurface_DistanceTo(GetImpObj(), point, tolerance);
    }

    public unsafe PointOnSurface GetClosestPointTo(Point3d point, Tolerance tolerance)
    {
      // The explicit cast throws InvalidCastException when the created wrapper is not a
      // PointOnSurface.
      return (PointOnSurface)Entity3d.Create((IntPtr)NativeMethods.OdGeSurface_GetClosestPointTo(GetImpObj(), point, tolerance));
    }

    public unsafe bool IsClosedInU(Tolerance tolerance)
    {
      return NativeMethods.OdGeSurface_IsClosedInU(GetImpObj(), tolerance);
    }

    public unsafe bool IsClosedInV(Tolerance tolerance)
    {
      return NativeMethods.OdGeSurface_IsClosedInV(GetImpObj(), tolerance);
    }

    public unsafe bool IsOn(Point3d point, out Point2d parameterPoint, Tolerance tolerance)
    {
      // The native call fills parameterPoint directly.
      return NativeMethods.OdGeSurface_IsOn(GetImpObj(), point, out parameterPoint, tolerance);
    }

    public unsafe Point2d ParameterOf(Point3d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeSurface_ParameterOf(GetImpObj(), point, tolerance);
    }
  }
}
