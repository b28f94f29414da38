/*
 * Wraps a native sphere surface; the constructor is private, so instances come from Create.
 * IntersectWith and IsClosed read Tolerance.Global when called and forward to their
 * tolerance-taking overloads, so both depend on the global tolerance at call time.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeSphere")]
    public sealed partial class Sphere : Surface
    {
        #region Internal definitions
        internal unsafe NativeRecord73* GetImpStoragePtr()
        {
            return (NativeRecord73*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private Sphere(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe Sphere Create(NativeObjectBase* unmanagedPointer)
        {
            return new Sphere((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        public Point3d[] IntersectWith(LinearEntity3d linearEntity)
        {
            Tolerance tol = Tolerance.Global;
            // The line is forwarded unchanged; only the tolerance is added.
            return IntersectWith(linearEntity, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsClosed()
        {
            Tolerance tol = Tolerance.Global;
            // To test closure against another tolerance, call the overload that takes one.
            return IsClosed(tol);
        }

        #endregion
    }
}
