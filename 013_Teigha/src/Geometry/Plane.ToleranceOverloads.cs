/*
 * Creates a native plane from an origin and a normal, and intersects it with other planes. The
 * native results are wrapped by Entity3d.Create.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class Plane
  {
    public unsafe Plane(Point3d origin, Vector3d normal)
      : base((IntPtr)NativeMethods.OdGePlane_new(origin, normal))
    {
    }

    public unsafe Line3d IntersectWith(Plane otherPlane, Tolerance tolerance)
    {
      // The explicit cast throws InvalidCastException when the created wrapper is not a Line3d.
      return (Line3d)Entity3d.Create((IntPtr)NativeMethods.OdGePlane_IntersectWith(GetImpObj(), otherPlane.GetImpObj(), tolerance));
    }

    public unsafe LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance tolerance)
    {
      // The bounded plane is passed as the managed object, not as its native pointer.
      return (LineSegment3d)Entity3d.Create((IntPtr)NativeMethods.OdGePlane_IntersectWith2(GetImpObj(), boundPlane, tolerance));
    }
  }
}
