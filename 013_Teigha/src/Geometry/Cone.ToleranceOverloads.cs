/*
 * Tolerance overloads for a cone: intersection with a linear entity returns the native points as
 * an array, and closedness is tested under the tolerance.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class Cone
  {
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGeCone_IntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    public unsafe bool IsClosed(Tolerance tolerance)
    {
      return NativeMethods.OdGeCone_IsClosed(GetImpObj(), tolerance);
    }
  }
}
