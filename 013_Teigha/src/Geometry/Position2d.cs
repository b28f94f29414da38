/*
 * Wraps a native 2d position point; the constructor is private, so Create is the only way to build
 * the wrapper from a native pointer. No members are added beyond the storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGePosition2d")]
    public sealed class Position2d : PointEntity2d
    {
        #region Internal definitions

        internal unsafe NativeRecord69* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord69*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Static

        public static unsafe Position2d Create(NativeObjectBase* unmanagedPointer)
        {
            return new Position2d((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Constructor

        private Position2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }
        #endregion
    }
}
