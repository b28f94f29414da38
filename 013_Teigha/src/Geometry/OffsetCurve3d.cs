/*
 * Wraps a native 3d offset curve, obtainable only through Create because the constructor is
 * private. Its Curve property asks the native side for the underlying curve on each read and wraps
 * it as a Curve3d.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeOffsetCurve3d")]
    public sealed partial class OffsetCurve3d : Curve3d
    {
        #region Internal definitions

        internal unsafe NativeRecord58* GetImpStoragePtr()
        {
            return (NativeRecord58*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        private OffsetCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe OffsetCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new OffsetCurve3d((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Properties

        public unsafe Curve3d Curve
        {
            get
            {
                // The native curve is fetched and passed to OdGeCurve3dPtr_get with false, then
                // wrapped by Curve3d.Create; every read repeats these native calls.
                return Curve3d.Create(NativeMethods.OdGeCurve3dPtr_get(NativeMethods.OdGeOffsetCurve3d_curve(GetImpObj()), false));
            }
        }
        #endregion
    }
}
