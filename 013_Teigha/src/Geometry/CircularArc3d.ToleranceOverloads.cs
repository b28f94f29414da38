/*
 * Tolerance overloads for a 3D circular arc, each forwarding the arc, its argument and the
 * tolerance to one native call. Intersections and closest points come back as point arrays; only
 * the tangent is a native entity, wrapped through Entity3d.Create.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class CircularArc3d
  {
    public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc3d_ClosestPointToPlane(GetImpObj(), plane, tolerance);
    }

    public unsafe Line3d GetTangent(Point3d pointValue, Tolerance tolerance)
    {
      // Entity3d.Create picks the wrapper class by the native class name, so a result that isn't a
      // Line3d throws InvalidCastException and a null pointer gives null.
      return (Line3d)Entity3d.Create((IntPtr)NativeMethods.OdGeCircArc3d_GetTangent(GetImpObj(), pointValue, tolerance));
    }

    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc3d_IntersectWith(GetImpObj(), plane, tolerance);
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc3d_IntersectWith2(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc3d_IntersectWith3(GetImpObj(), arc.GetImpObj(), tolerance);
    }

    public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc3d_IsInside(GetImpObj(), pointValue, tolerance);
    }

    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc3d_ProjectedIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance);
    }
  }
}
