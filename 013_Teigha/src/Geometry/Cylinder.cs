/*
 * Wraps a native cylinder surface; the constructor is private, so Create is the only way in.
 * IntersectWith and IsClosed are shorthands that read Tolerance.Global when called and forward to
 * their overloads that take a tolerance.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeCylinder")]
    public sealed partial class Cylinder : Surface
    {
        #region Internal definitions
        internal unsafe NativeRecord37* GetImpStoragePtr()
        {
            return (NativeRecord37*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private Cylinder(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe Cylinder Create(NativeObjectBase* unmanagedPointer)
        {
            return new Cylinder((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        public Point3d[] IntersectWith(LinearEntity3d linearEntity)
        {
            Tolerance tol = Tolerance.Global;
            // A change to Tolerance.Global between two calls changes which tolerance the next call
            // uses.
            return IntersectWith(linearEntity, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsClosed()
        {
            Tolerance tol = Tolerance.Global;
            // To judge closure against another tolerance, call the overload that takes one.
            return IsClosed(tol);
        }

        #endregion
    }
}
