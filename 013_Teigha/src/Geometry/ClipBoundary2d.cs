/*
 * Binds a sealed Entity2d type to an unmanaged object, and GetImpStoragePtr reads that object back
 * as a NativeRecord26 pointer.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeClipBoundary2d")]
    public sealed class ClipBoundary2d : Entity2d
    {
        internal unsafe NativeRecord26* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord26*)t.ToPointer();
        }

        /// <summary>
        /// The constructor is private, so every instance comes from Create with a raw native
        /// pointer.
        /// </summary>
        private ClipBoundary2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
        { }

        public static unsafe ClipBoundary2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new ClipBoundary2d(ptr);
        }
    }
}
