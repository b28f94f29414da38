/*
 * Binds a sealed Curve3d type to an unmanaged object. Create is the only way in, because the
 * constructor is private protected in a sealed class. GetImpStoragePtr returns the object as a
 * NativeRecord46 pointer.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeExternalCurve3d")]
    public sealed class ExternalCurve3d : Curve3d
    {
        internal unsafe NativeRecord46* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord46*)t.ToPointer();
        }

        private protected ExternalCurve3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe ExternalCurve3d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new ExternalCurve3d(ptr);
        }
    }
}
