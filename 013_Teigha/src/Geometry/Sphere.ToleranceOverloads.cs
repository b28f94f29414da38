/*
 * Sphere queries that take a tolerance, each forwarding the native pointers and the tolerance to
 * one native call.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class Sphere
  {
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGeSphere_IntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    public unsafe bool IsClosed(Tolerance tolerance)
    {
      return NativeMethods.OdGeSphere_IsClosed(GetImpObj(), tolerance);
    }
  }
}
