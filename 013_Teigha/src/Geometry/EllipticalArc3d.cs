/*
 * Wraps a native 3d elliptical arc; the constructor is private protected, so outside code gets
 * instances through Create. Every method here has the same shape: read Tolerance.Global, then
 * forward the other arguments unchanged to the overload that takes a tolerance. Their results
 * therefore depend on the global tolerance at the moment of the call, and callers who need a fixed
 * tolerance should use those overloads directly.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeEllipArc3d")]
    public sealed partial class EllipticalArc3d : Curve3d
    {
        #region Internal definitions

        internal unsafe NativeRecord39* GetImpStoragePtr()
        {
            return (NativeRecord39*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        private protected EllipticalArc3d(IntPtr unmanagedPointer)
            : base(unmanagedPointer)
        {
        }

        public static unsafe EllipticalArc3d Create(NativeObjectBase* unmanagedPointer)
        {
            return new EllipticalArc3d((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        public Point3d[] ClosestPointToPlane(PlanarEntity plane)
        {
            Tolerance tol = Tolerance.Global;
            // The plane is forwarded as given; only the tolerance is added.
            return ClosestPointToPlane(plane, tol);
        }

        public Point3d[] IntersectWith(PlanarEntity plane)
        {
            Tolerance tol = Tolerance.Global;
            // Same pattern for a plane, and the overload below does it for a line.
            return IntersectWith(plane, tol);
        }

        public Point3d[] IntersectWith(LinearEntity3d line)
        {
            Tolerance tol = Tolerance.Global;
            return IntersectWith(line, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsCircular()
        {
            Tolerance tol = Tolerance.Global;
            // The global tolerance is read fresh on each call.
            return IsCircular(tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInside(Point3d pointValue)
        {
            Tolerance tol = Tolerance.Global;
            // The point is passed by value, so the caller's point is unchanged.
            return IsInside(pointValue, tol);
        }

        public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
        {
            Tolerance tol = Tolerance.Global;
            // Both the line and projectionDirection are forwarded unchanged to the tolerance
            // overload, which performs the projected intersection.
            return ProjectedIntersectWith(line, projectionDirection, tol);
        }
        #endregion
    }
}
