/*
 * Wraps a native external bounded surface. The class is sealed and its constructor is private, so
 * Create is the only way to build one from a native pointer, and it adds no members beyond the
 * native storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeExternalBoundedSurface")]
    public sealed class ExternalBoundedSurface : Surface
    {
        #region Internal definitions

        /// <summary>
        /// Reinterprets the wrapped address as this type's native record pointer, with no null
        /// check.
        /// </summary>
        internal unsafe NativeRecord44* GetImpStoragePtr()
        {
            return (NativeRecord44*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        private ExternalBoundedSurface(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe ExternalBoundedSurface Create(NativeObjectBase* unmanagedPointer)
        {
            return new ExternalBoundedSurface((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods
        #endregion

        #region Properties
        #endregion
    }
}
