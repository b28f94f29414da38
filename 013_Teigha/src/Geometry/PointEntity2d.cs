/*
 * An abstract Entity2d base whose internal constructor keeps derived types inside the assembly.
 * GetImpStoragePtr reads the unmanaged object as a NativeRecord62 pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGePointEnt2d")]
    public abstract class PointEntity2d : Entity2d
    {
        internal unsafe NativeRecord62* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord62*)t.ToPointer();
        }

        internal PointEntity2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }
    }
}
