// Stand-in for the structural-steel host's API: distances between points, lines and planes.
using System;

namespace Tekla.Structures.Geometry3d
{
    public static class Distance
    {
        public static double PointToPoint(Point a, Point b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public static double PointToLine(Point p, Line line)
        {
            return PointToPoint(p, Projection.PointToLine(p, line));
        }

        public static double PointToLineSegment(Point p, LineSegment segment)
        {
            Vector d = new Vector(segment.Point2 - segment.Point1);
            double l2 = Vector.Dot(d, d);
            if (l2 == 0) return PointToPoint(p, segment.Point1);
            double t = Math.Max(0, Math.Min(1, Vector.Dot(new Vector(p - segment.Point1), d) / l2));
            return PointToPoint(p, segment.Point1 + d * t);
        }

        public static double PointToPlane(Point p, GeometricPlane plane)
        {
            return Math.Abs(Vector.Dot(new Vector(p - plane.Origin), plane.GetNormal()));
        }
    }
}
