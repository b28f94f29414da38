/*
 * WorldGeometry extends Geometry with two abstract members, SetExtents and StartAttributesSegment.
 * Its GetImpObj exposes the unmanaged object as an OdGiWorldGeometry pointer. ImpWorldGeometry is
 * the internal concrete subclass. Its sealed overrides of OwnerDraw, Polyline, PolyPolyline and
 * the transform-push calls return fixed results without touching the unmanaged object.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    [Wrapper("OdGiWorldGeometry")]
    public abstract class WorldGeometry : Geometry
    {
        public abstract void SetExtents(Extents3d extents);

        public abstract void StartAttributesSegment();

        protected WorldGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }

        internal unsafe OdGiWorldGeometry* GetImpObj()
        {
            IntPtr t = UnmanagedObject;
            return (OdGiWorldGeometry*)t.ToPointer();
        }
    }

    internal partial class ImpWorldGeometry : WorldGeometry
    {
        /// <summary>
        /// Passes the pointer and autoDelete unchanged to the base constructor.
        /// </summary>
        public ImpWorldGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }

        /// <summary>
        /// Returns false without using any argument. Polyline and PolyPolyline below do the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v) => false;

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Polyline(global::Teigha.DatabaseServices.Polyline value, int fromIndex, int segments) => false;

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool PolyPolyline(PolylineCollection polylineCollection) => false;

        /// <summary>
        /// Each push override ignores its arguments and returns a freshly constructed Matrix3d.
        /// Subclasses cannot change this, because the overrides are sealed.
        /// </summary>
        public sealed override Matrix3d PushOrientationTransform(OrientationBehavior behavior) => new Matrix3d();

        public sealed override Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset) => new Matrix3d();

        public sealed override Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset) => new Matrix3d();

        public sealed override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents) => new Matrix3d();

        public sealed override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents) => new Matrix3d();
    }
}
