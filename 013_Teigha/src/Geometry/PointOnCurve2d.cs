/*
 * Binds a sealed PointEntity2d type to an unmanaged object that comes in through Create. Parameter
 * is read from that object on every access rather than cached.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGePointOnCurve2d")]
    public sealed class PointOnCurve2d : PointEntity2d
    {
        internal unsafe NativeRecord64* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord64*)t.ToPointer();
        }

        protected internal PointOnCurve2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe PointOnCurve2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new PointOnCurve2d(ptr);
        }

        public Curve2d Curve => null;

        /// <summary>
        /// Passes the object from GetImpObj to Module1.apmt and returns the resulting double
        /// unchanged.
        /// </summary>
        public unsafe double Parameter => Module1.apmt(GetImpObj());
    }
}
