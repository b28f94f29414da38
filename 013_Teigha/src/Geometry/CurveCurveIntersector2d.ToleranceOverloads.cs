/*
 * Sets up a 2D curve-curve intersector with two curves and a tolerance; the shorter overload
 * passes null for both parameter ranges to the same native call.
 */
namespace Teigha.Geometry
{
  public sealed partial class CurveCurveIntersector2d
  {
    public unsafe void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2, Tolerance tolerance)
    {
      NativeMethods.OdGeCurveCurveInt2d_set(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), tolerance);
    }

    public unsafe void Set(Curve2d curve1, Curve2d curve2, Tolerance tolerance)
    {
      NativeMethods.OdGeCurveCurveInt2d_set(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), null, null, tolerance);
    }
  }
}
