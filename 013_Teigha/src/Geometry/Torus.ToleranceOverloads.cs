/*
 * Finds the points where the torus meets a linear entity, computed natively using the caller's
 * tolerance.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class Torus
  {
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGeTorus_IntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }
  }
}
