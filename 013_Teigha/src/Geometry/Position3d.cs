/*
 * Wraps a native 3d position point. Create is the only entry point because the constructor is
 * private, and the class adds only a storage accessor.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGePosition3d")]
    public sealed class Position3d : PointEntity3d
    {
        #region Internal definitions

        internal unsafe NativeRecord70* GetImpStoragePtr()
        {
            // Reinterprets the wrapped address as this type's record pointer.
            return (NativeRecord70*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        private Position3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe Position3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new Position3d((IntPtr)unmanagedPointer);
        }
        #endregion
    }
}
