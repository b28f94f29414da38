/*
 * Binds a sealed Curve2d type to an unmanaged object. Create is the only way in, because the
 * constructor is private protected in a sealed class. GetImpStoragePtr returns the object as a
 * NativeRecord45 pointer.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeExternalCurve2d")]
    public sealed class ExternalCurve2d : Curve2d
    {
        internal unsafe NativeRecord45* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord45*)t.ToPointer();
        }

        public static unsafe ExternalCurve2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new ExternalCurve2d(ptr);
        }

        private protected ExternalCurve2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }
    }
}
