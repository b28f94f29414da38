/*
 * Tolerance overloads for a 2D circular arc, each forwarding the arc, its argument and the
 * tolerance to a native call. Point arrays come back directly; the tangent is wrapped through
 * Entity2d.Create, which gives null for a null pointer.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class CircularArc2d
  {
    public unsafe Line2d GetTangent(Point2d point, Tolerance tolerance)
    {
      return (Line2d)Entity2d.Create((IntPtr)NativeMethods.OdGeCircArc2d_GetTangent(GetImpObj(), point, tolerance));
    }

    public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc2d_IntersectWith(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc2d_IntersectWith2(GetImpObj(), arc.GetImpObj(), tolerance);
    }

    public unsafe bool IsInside(Point2d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeCircArc2d_IsInside(GetImpObj(), point, tolerance);
    }
  }
}
