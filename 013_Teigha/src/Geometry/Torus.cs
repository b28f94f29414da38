/*
 * Wraps a native torus surface; the constructor is private, so instances come from Create.
 * IntersectWith reads Tolerance.Global when it is called and forwards to the overload that takes a
 * tolerance.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeTorus")]
    public sealed partial class Torus : Surface
    {
        #region Internal definitions
        internal unsafe NativeRecord79* GetImpStoragePtr()
        {
            return (NativeRecord79*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private Torus(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe Torus Create(NativeObjectBase* unmanagedPointer)
        {
            return new Torus((IntPtr)unmanagedPointer);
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

        #endregion
    }
}
