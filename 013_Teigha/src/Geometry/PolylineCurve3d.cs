/*
 * A non-sealed type derived from SplineEntity3d. Its protected constructor lets
 * AugmentedPolylineCurve3d derive from it, and Create wraps a raw native pointer. GetImpStoragePtr
 * returns the unmanaged object as a NativeRecord68 pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGePolyline3d")]
    public class PolylineCurve3d : SplineEntity3d
    {
        internal unsafe NativeRecord68* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord68*)t.ToPointer();
        }

        protected PolylineCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe PolylineCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new PolylineCurve3d(ptr);
        }
    }
}
