/*
 * Tolerance overloads for a 2D elliptical arc, each a single native call: line intersections come
 * back as a point array, and circularity and point containment come back as booleans.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class EllipticalArc2d
  {
    public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc2d_IntersectWith(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe bool IsCircular(Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc2d_IsCircular(GetImpObj(), tolerance);
    }

    public unsafe bool IsInside(Point2d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipArc2d_IsInside(GetImpObj(), point, tolerance);
    }
  }
}
