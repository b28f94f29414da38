/*
 * Tolerance overloads for an elliptical cylinder: linear-entity intersections come back as a
 * native point array, and closedness as a boolean.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class EllipticalCylinder
  {
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipCylinder_IntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    public unsafe bool IsClosed(Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipCylinder_IsClosed(GetImpObj(), tolerance);
    }
  }
}
