/*
 * Wraps a native external surface; Create builds the wrapper from a native pointer, and the class
 * is sealed, so the protected constructor is reachable only from Create. It adds no members beyond
 * its storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeExternalSurface")]
    public sealed class ExternalSurface : Surface
    {
        #region Internal definitions

        /// <summary>
        /// Reinterprets the wrapped address as this type's record pointer.
        /// </summary>
        internal unsafe NativeRecord47* GetImpStoragePtr()
        {
            return (NativeRecord47*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        protected ExternalSurface(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe ExternalSurface Create(NativeObjectBase* unmanagedPointer)
        {
            return new ExternalSurface((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods
        #endregion

        #region Properties
        #endregion
    }
}
