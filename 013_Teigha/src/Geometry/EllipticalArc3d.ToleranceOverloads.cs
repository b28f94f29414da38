/*
 * Tolerance overloads for a 3D elliptical arc, each forwarding the arc, its argument and the
 * tolerance to one native call and returning its points or boolean unchanged. No result here is a
 * native entity, so nothing is wrapped.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class EllipticalArc3d
  {
    public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc3d_ClosestPointToPlane(GetImpObj(), plane, tolerance);
    }

    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc3d_IntersectWith(GetImpObj(), plane, tolerance);
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc3d_IntersectWith2(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe bool IsCircular(Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc3d_IsCircular(GetImpObj(), tolerance);
    }

    public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc3d_IsInside(GetImpObj(), pointValue, tolerance);
    }

    /// <summary>
    /// Like IntersectWith with a line, but also passes a projection direction vector to the native
    /// call.
    /// </summary>
    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc3d_ProjectedIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance);
    }
  }
}
