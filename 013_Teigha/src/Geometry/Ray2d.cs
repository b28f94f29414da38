/*
 * Wraps a native 2d ray as a LinearEntity2d. Because the class is sealed, its protected
 * constructor is reachable only through Create, and it adds only a storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeRay2d")]
    public sealed class Ray2d : LinearEntity2d
    {
        #region Internal definitions

        internal unsafe NativeRecord71* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord71*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        protected Ray2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe Ray2d Create(NativeObjectBase* unmanagedPointer)
        {
            return new Ray2d((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
