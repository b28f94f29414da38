/*
 * Asks native code whether the curve point is singular within a tolerance.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class PointOnCurve3d
  {
    public unsafe bool IsSingular(Tolerance tolerance)
    {
      return NativeMethods.OdGePointOnCurve3d_IsSingular(GetImpObj(), tolerance);
    }
  }
}
