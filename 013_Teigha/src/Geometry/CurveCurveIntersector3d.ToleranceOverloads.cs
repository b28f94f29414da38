/*
 * Sets up a 3D curve-curve intersector with two curves, a plane normal and a tolerance; the
 * overload without intervals passes null for both range pointers to the same native call.
 */
namespace Teigha.Geometry
{
  public sealed partial class CurveCurveIntersector3d
  {
    public unsafe void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal, Tolerance tolerance)
    {
      NativeMethods.OdGeCurveCurveInt3d_set(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), planeNormal, tolerance);
    }

    public unsafe void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal, Tolerance tolerance)
    {
      NativeMethods.OdGeCurveCurveInt3d_set(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), null, null, planeNormal, tolerance);
    }
  }
}
