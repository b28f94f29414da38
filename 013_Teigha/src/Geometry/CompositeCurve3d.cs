/*
 * Binds a sealed Curve3d type to an unmanaged object. Create, the only route past the private
 * constructor, wraps a raw pointer as an IntPtr, and GetImpStoragePtr returns it as a
 * NativeRecord28 pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeCompositeCurve3d")]
    public sealed class CompositeCurve3d : Curve3d
    {
        internal unsafe NativeRecord28* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord28*)t.ToPointer();
        }

        private CompositeCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe CompositeCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new CompositeCurve3d(ptr);
        }
    }
}
