/*
 * An abstract Entity3d base whose internal constructor keeps derived types inside the assembly.
 * GetImpStoragePtr reads the unmanaged object as a NativeRecord63 pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGePointEnt3d")]
    public abstract class PointEntity3d : Entity3d
    {
        internal unsafe NativeRecord63* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord63*)t.ToPointer();
        }

        internal PointEntity3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }
    }
}
