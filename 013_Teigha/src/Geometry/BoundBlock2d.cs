/*
 * Binds a sealed Entity2d type to an unmanaged object that is passed to its public constructor as
 * an IntPtr. GetImpStoragePtr returns that same object as a NativeRecord21 pointer.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeBoundBlock2d")]
    public sealed class BoundBlock2d : Entity2d
    {
        internal unsafe NativeRecord21* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord21*)t.ToPointer();
        }

        public BoundBlock2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
        { }
    }
}
