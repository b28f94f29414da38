/*
 * Binds a sealed Curve2d type to an unmanaged object. Create wraps a raw NativeObjectBase pointer
 * as an IntPtr for the constructor, and GetImpStoragePtr gives the object back as a NativeRecord57
 * pointer.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeOffsetCurve2d")]
    public sealed class OffsetCurve2d : Curve2d
    {
        internal unsafe NativeRecord57* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord57*)t.ToPointer();
        }

        protected internal OffsetCurve2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe OffsetCurve2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new OffsetCurve2d(ptr);
        }

        public Curve2d Curve => null;
    }
}
