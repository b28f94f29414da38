/*
 * Gives an unmanaged object a sealed type derived from PolylineCurve3d. Create turns a raw
 * NativeObjectBase pointer into an IntPtr for the protected constructor, and GetImpStoragePtr
 * reads the stored object back as a NativeRecord20 pointer.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeAugPolyline3d")]
    public sealed class AugmentedPolylineCurve3d : PolylineCurve3d
    {
        internal unsafe NativeRecord20* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord20*)t.ToPointer();
        }

        protected AugmentedPolylineCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe AugmentedPolylineCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new AugmentedPolylineCurve3d(ptr);
        }
    }
}
