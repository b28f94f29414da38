/*
 * Wraps a native surface-surface intersector as an Entity3d. The class is not sealed, but its
 * constructor is private, so Create is how instances are made from a native pointer; it adds only
 * a storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("ODGeSurfSurfInt")]
    public class SurfaceSurfaceIntersector : Entity3d
    {
        #region Internal definitions

        internal unsafe NativeRecord76* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord76*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        private SurfaceSurfaceIntersector(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }
        public static unsafe SurfaceSurfaceIntersector Create(NativeObjectBase* unmanagedPointer)
        {
            return new SurfaceSurfaceIntersector((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
