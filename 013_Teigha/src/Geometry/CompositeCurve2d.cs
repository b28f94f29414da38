/*
 * Binds a sealed Curve2d type to an unmanaged object. Create wraps a raw NativeObjectBase pointer
 * as an IntPtr, and GetImpStoragePtr hands it back as a NativeRecord27 pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeCompositeCurve2d")]
    public sealed class CompositeCurve2d : Curve2d
    {
        internal unsafe NativeRecord27* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord27*)t.ToPointer();
        }

        protected internal CompositeCurve2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe CompositeCurve2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new CompositeCurve2d(ptr);
        }
    }
}
