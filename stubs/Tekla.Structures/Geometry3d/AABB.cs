// Stand-in for the structural-steel host's API: an axis-aligned bounding box.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class AABB
    {
        public Point MinPoint { get; set; }
        public Point MaxPoint { get; set; }

        public AABB() : this(new Point(), new Point()) { }
        public AABB(Point minPoint, Point maxPoint) { MinPoint = new Point(minPoint); MaxPoint = new Point(maxPoint); }
        public AABB(AABB other) : this(other.MinPoint, other.MaxPoint) { }

        public AABB(IEnumerable<Point> points)
        {
            foreach (Point p in points)
            {
                if (MinPoint == null) { MinPoint = new Point(p); MaxPoint = new Point(p); continue; }
                MinPoint = new Point(Math.Min(MinPoint.X, p.X), Math.Min(MinPoint.Y, p.Y), Math.Min(MinPoint.Z, p.Z));
                MaxPoint = new Point(Math.Max(MaxPoint.X, p.X), Math.Max(MaxPoint.Y, p.Y), Math.Max(MaxPoint.Z, p.Z));
            }
            if (MinPoint == null) { MinPoint = new Point(); MaxPoint = new Point(); }
        }

        public Point GetCenterPoint() { return (MinPoint + MaxPoint) * 0.5; }

        public bool IsInside(Point p)
        {
            double e = GeometryConstants.DISTANCE_EPSILON;
            return p.X >= MinPoint.X - e && p.X <= MaxPoint.X + e && p.Y >= MinPoint.Y - e && p.Y <= MaxPoint.Y + e
                && p.Z >= MinPoint.Z - e && p.Z <= MaxPoint.Z + e;
        }

        public bool IsInside(LineSegment s) { return IsInside(s.Point1) && IsInside(s.Point2); }

        public static AABB operator +(AABB a, AABB b) { return new AABB(new[] { a.MinPoint, a.MaxPoint, b.MinPoint, b.MaxPoint }); }
        public static AABB operator +(AABB a, Point p) { return new AABB(new[] { a.MinPoint, a.MaxPoint, p }); }
        public static AABB operator +(Point p, AABB a) { return a + p; }

        public bool Collide(AABB o)
        {
            return MinPoint.X <= o.MaxPoint.X && MaxPoint.X >= o.MinPoint.X && MinPoint.Y <= o.MaxPoint.Y && MaxPoint.Y >= o.MinPoint.Y
                && MinPoint.Z <= o.MaxPoint.Z && MaxPoint.Z >= o.MinPoint.Z;
        }
    }
}
