/*
 * Binds a sealed Entity3d type to an unmanaged object. GetImpStoragePtr reinterprets the stored
 * IntPtr as a NativeRecord22 pointer.
 */
using Teigha.Geometry;
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeBoundBlock3d")]
    public sealed class BoundBlock3d : Entity3d
    {
        internal unsafe NativeRecord22* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord22*)t.ToPointer();
        }

        internal BoundBlock3d(IntPtr unmanagedPointer) : base(unmanagedPointer)
        { }

        /// <summary>
        /// This is the public entry point for callers outside the assembly, because the constructor
        /// is internal.
        /// </summary>
        public static unsafe BoundBlock3d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new BoundBlock3d(ptr);
        }
    }
}
