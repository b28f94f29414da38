/*
 * Wraps a native elliptical cone surface; the constructor is private, so instances come only from
 * Create. IsClosed reads Tolerance.Global when it is called and passes it to the IsClosed overload
 * that takes a tolerance.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeEllipCone")]
    public sealed partial class EllipticalCone : Surface
    {
        #region Internal definitions
        internal unsafe NativeRecord40* GetImpStoragePtr()
        {
            return (NativeRecord40*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private EllipticalCone(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe EllipticalCone Create(NativeObjectBase* unmanagedPointer)
        {
            return new EllipticalCone((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsClosed()
        {
            Tolerance tol = Tolerance.Global;
            // To test closure against a different tolerance, call the overload that takes one.
            return IsClosed(tol);
        }

        #endregion
    }
}
