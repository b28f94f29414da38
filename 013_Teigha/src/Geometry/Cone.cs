/*
 * Adds two things to Cone: construction from a raw native pointer, and convenience overloads that
 * pass Tolerance.Global to the IntersectWith and IsClosed overloads that take a tolerance.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeCone")]
    public sealed partial class Cone : Surface
    {
        internal unsafe NativeRecord29* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord29*)t.ToPointer();
        }

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        private Cone(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe Cone Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new Cone(ptr);
        }

        public Point3d[] IntersectWith(LinearEntity3d linearEntity)
        {
            // The result depends on whatever Tolerance.Global holds at the moment of the call.
            Tolerance tol = Tolerance.Global;
            
            return IntersectWith(linearEntity, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsClosed()
        {
            Tolerance tol = Tolerance.Global;
            return IsClosed(tol);
        }
    }
}
