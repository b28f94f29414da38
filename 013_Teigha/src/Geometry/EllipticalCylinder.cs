/*
 * Wraps a native elliptical cylinder surface and can be obtained only through Create, since the
 * constructor is private. IntersectWith and IsClosed each read Tolerance.Global at call time and
 * forward to their tolerance-taking overloads.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeEllipCylinder")]
    public sealed partial class EllipticalCylinder : Surface
    {
        #region Internal definitions
        internal unsafe NativeRecord41* GetImpStoragePtr()
        {
            return (NativeRecord41*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private EllipticalCylinder(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe EllipticalCylinder Create(NativeObjectBase* unmanagedPointer)
        {
            return new EllipticalCylinder((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        public Point3d[] IntersectWith(LinearEntity3d linearEntity)
        {
            Tolerance tol = Tolerance.Global;
            // The line is forwarded unchanged; a change to Tolerance.Global between calls changes
            // the tolerance the next call uses.
            return IntersectWith(linearEntity, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsClosed()
        {
            Tolerance tol = Tolerance.Global;
            return IsClosed(tol);
        }

        #endregion
    }
}
