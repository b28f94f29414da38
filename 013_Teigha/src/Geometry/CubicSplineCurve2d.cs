/*
 * Binds a sealed SplineEntity2d type to an unmanaged object. Create, the only route past the
 * private constructor, wraps a raw pointer, and GetImpStoragePtr returns it as a NativeRecord30
 * pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeCubicSplineCurve2d")]
    public sealed class CubicSplineCurve2d : SplineEntity2d
    {
        internal unsafe NativeRecord30* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord30*)t.ToPointer();
        }

        private CubicSplineCurve2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe CubicSplineCurve2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new CubicSplineCurve2d(ptr);
        }
    }
}
