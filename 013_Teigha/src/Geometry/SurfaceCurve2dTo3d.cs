/*
 * Wraps a native surface curve that maps a 2d parameter-space curve to 3d, exposed as a Curve3d.
 * Create is the only entry point because the constructor is private, and there are no members
 * beyond the storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeSurfaceCurve2dTo3d")]
    public sealed class SurfaceCurve2dTo3d : Curve3d
    {
        #region Internal definitions

        internal unsafe NativeRecord78* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord78*)UnmanagedObject.ToPointer();
        }
        #endregion
        #region Constructor

        private SurfaceCurve2dTo3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }
        public static unsafe SurfaceCurve2dTo3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new SurfaceCurve2dTo3d((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
