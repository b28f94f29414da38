/*
 * Wraps a native 3d ray as a LinearEntity3d. Code outside the library builds it through Create,
 * since the constructor is internal; only a storage accessor is added.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeRay3d")]
    public sealed class Ray3d : LinearEntity3d
    {
        #region Internal definitions

        internal unsafe NativeRecord72* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord72*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        internal Ray3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe Ray3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new Ray3d((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
