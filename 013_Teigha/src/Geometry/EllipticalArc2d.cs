/*
 * Adds to EllipticalArc2d construction from a raw native pointer, plus overloads of IntersectWith,
 * IsCircular and IsInside. These overloads pass Tolerance.Global to the forms that take a
 * tolerance. The constructor is private protected in a sealed class, so code outside the class
 * obtains instances through Create.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeEllipArc2d")]
    public sealed partial class EllipticalArc2d : Curve2d
    {
        internal unsafe NativeRecord38* GetImpStoragePtr()
        {
            IntPtr t = UnmanagedObject;
            return (NativeRecord38*)t.ToPointer();
        }

        private protected EllipticalArc2d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        { }

        public static unsafe EllipticalArc2d Create(NativeObjectBase* unmanagedPointer)
        {
            IntPtr ptr = new IntPtr(unmanagedPointer);
            return new EllipticalArc2d(ptr);
        }

        public Point2d[] IntersectWith(LinearEntity2d line)
        {
            // Uses the global tolerance as it stands at call time.
            Tolerance tol = Tolerance.Global;
            
            return IntersectWith(line, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsCircular()
        {
            // Follows the same pattern: read the global tolerance, then call the overload that
            // takes a tolerance.
            Tolerance tol = Tolerance.Global;
            return IsCircular(tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInside(Point2d point)
        {
            // Tests the point with the global tolerance, through the overload that takes one.
            Tolerance tol = Tolerance.Global;
            return IsInside(point, tol);
        }
    }
}
