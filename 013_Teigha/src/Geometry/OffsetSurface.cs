/*
 * Wraps a native offset surface; the constructor is private, so Create is the only way to build
 * one from a native pointer. It adds no members of its own beyond the storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeOffsetSurface")]
    public sealed class OffsetSurface : Surface
    {
        #region Internal definitions
        internal unsafe NativeRecord59* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord59*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private OffsetSurface(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe OffsetSurface Create(NativeObjectBase* unmanagedPointer)
        {
            return new OffsetSurface((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods
        #endregion

        #region Properties
        #endregion
    }
}
