/*
 * Wraps a native point lying on a 3d curve; the constructor is internal, so outside code uses
 * Create. IsSingular supplies Tolerance.Global to its tolerance-taking overload, while Curve and
 * Parameter query the native object afresh on every read.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGePointOnCurve3d")]
    public sealed partial class PointOnCurve3d : PointEntity3d
    {
        #region Internal definitions

        internal unsafe NativeRecord65* GetImpStoragePtr()
        {
            return (NativeRecord65*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        internal PointOnCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe PointOnCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new PointOnCurve3d((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSingular()
        {
            Tolerance tol = Tolerance.Global;
            // The global tolerance is read at call time; pass a Tolerance to the other overload to
            // use a different one.
            return IsSingular(tol);
        }
        #endregion

        #region Properties

        public unsafe Curve3d Curve
        {
            get
            {
                // The native curve goes through OdGeCurve3dPtr_get with false and is then wrapped
                // by Curve3d.Create; nothing is cached between reads.
                return Curve3d.Create(NativeMethods.OdGeCurve3dPtr_get(NativeMethods.OdGePointOnCurve3d_curve(GetImpObj()), false));
            }
        }

        public unsafe double Parameter
        {
            get
            {
                // The parameter value is read from the native object on each access.
                return NativeMethods.OdGePointOnCurve3d_parameter(GetImpObj());
            }
        }
        #endregion
    }
}
