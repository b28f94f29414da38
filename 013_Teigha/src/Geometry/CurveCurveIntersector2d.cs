/*
 * Wraps a native 2d curve-curve intersector. The two short Set overloads fill in Tolerance.Global
 * and forward to the overloads that take an explicit tolerance, with or without parameter ranges.
 * Tolerance.Global is read at the moment of each call, so the tolerance used is whatever it holds
 * then. Create and the public constructor both wrap an existing native pointer.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeCurveCurveInt2d")]
    public sealed partial class CurveCurveIntersector2d : Entity2d
    {
        #region Internal definitions

        internal unsafe NativeRecord35* GetImpStoragePtr()
        {
            return (NativeRecord35*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Static

        public static unsafe CurveCurveIntersector2d Create(NativeObjectBase* unmanagedPointer)
        {
            return new CurveCurveIntersector2d((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Constructor

        public CurveCurveIntersector2d(System.IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }
        #endregion

        #region Methods

        public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2)
        {
            // Callers that need a different tolerance use the overload that takes one; this form
            // always uses the global value.
            Tolerance tol = Tolerance.Global;
            Set(curve1, curve2, range1, range2, tol);
        }

        public void Set(Curve2d curve1, Curve2d curve2)
        {
            Tolerance tol = Tolerance.Global;
            // Without ranges, the overload that has no Interval arguments is called.
            Set(curve1, curve2, tol);
        }
        #endregion

        #region Properties

        public Curve2d Curve1
        {
            get
            {
                return null;
            }
        }

        public Curve2d Curve2
        {
            get
            {
                return null;
            }
        }
        #endregion
    }
}
