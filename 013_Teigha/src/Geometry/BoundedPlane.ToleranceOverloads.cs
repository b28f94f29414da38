/*
 * Intersects a bounded plane with a plane or with another bounded plane under a given tolerance;
 * the native result is wrapped as a line segment, and Entity3d.Create turns a null result into
 * null.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class BoundedPlane
  {
    public unsafe LineSegment3d IntersectWith(Plane plane, Tolerance tolerance)
    {
      return (LineSegment3d)Entity3d.Create((IntPtr)NativeMethods.OdGeBoundedPlane_IntersectWith(GetImpObj(), plane.GetImpObj(), tolerance));
    }

    public unsafe LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance)
    {
      return (LineSegment3d)Entity3d.Create((IntPtr)NativeMethods.OdGeBoundedPlane_IntersectWith2(GetImpObj(), plane, tolerance));
    }
  }
}
