/*
 * Wraps a native 3d curve-curve intersector; its constructor is internal, so code outside the
 * library gets instances through Create. Both Set overloads supply Tolerance.Global and forward
 * the curves, the optional parameter ranges and the plane normal to the overloads that take a
 * tolerance.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeCurveCurveInt3d")]
    public sealed partial class CurveCurveIntersector3d : Entity3d
    {
        #region Internal definitions

        internal unsafe NativeRecord36* GetImpStoragePtr()
        {
            return (NativeRecord36*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        internal CurveCurveIntersector3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe CurveCurveIntersector3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new CurveCurveIntersector3d((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal)
        {
            Tolerance tol = Tolerance.Global;
            // planeNormal and both ranges are forwarded unchanged; only the tolerance is added.
            Set(curve1, curve2, range1, range2, planeNormal, tol);
        }

        public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal)
        {
            Tolerance tol = Tolerance.Global;
            Set(curve1, curve2, planeNormal, tol);
        }
        #endregion
    }
}
