/*
 * Wraps a native point on a surface. The constructor is internal, so code outside the library
 * obtains instances through Create; the class adds nothing beyond its storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGePointOnSurface")]
    public sealed class PointOnSurface : PointEntity3d
    {
        #region Internal definitions

        internal unsafe NativeRecord66* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord66*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        internal PointOnSurface(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe PointOnSurface Create(NativeObjectBase* unmanagedPointer)
        {
            return new PointOnSurface((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
