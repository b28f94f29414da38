/*
 * Binds a sealed SplineEntity3d type to an unmanaged object. Create, the only route past the
 * private constructor, wraps a raw pointer, and GetImpStoragePtr returns it as a NativeRecord31
 * pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeCubicSplineCurve3d")]
    public sealed class CubicSplineCurve3d : SplineEntity3d
    {
        internal unsafe NativeRecord31* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord31*)t.ToPointer();
        }

        private CubicSplineCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe CubicSplineCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new CubicSplineCurve3d(ptr);
        }
    }
}
