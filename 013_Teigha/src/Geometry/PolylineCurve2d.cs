/*
 * Wraps a native 2d polyline as a SplineEntity2d; code outside the library obtains it through
 * Create because the constructor is internal. There are no members beyond the storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGePolyline2d")]
    public sealed class PolylineCurve2d : SplineEntity2d
    {
        #region Internal definitions

        internal unsafe NativeRecord67* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord67*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        internal PolylineCurve2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe PolylineCurve2d Create(NativeObjectBase* unmanagedPointer)
        {
            return new PolylineCurve2d((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
