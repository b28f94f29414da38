// Stand-in for the structural-steel host's API: orthogonal projections.
using System;

namespace Tekla.Structures.Geometry3d
{
    public static class Projection
    {
        public static Point PointToPlane(Point p, GeometricPlane plane)
        {
            Vector n = plane.GetNormal();
            double d = Vector.Dot(new Vector(p - plane.Origin), n);
            return p - n * d;
        }

        public static Point PointToLine(Point p, Line line)
        {
            Vector d = line.Direction.GetNormal();
            double t = Vector.Dot(new Vector(p - line.Origin), d);
            return line.Origin + d * t;
        }

        public static Line LineToPlane(Line line, GeometricPlane plane)
        {
            Point o = PointToPlane(line.Origin, plane);
            Point e = PointToPlane(line.Origin + line.Direction, plane);
            return new Line(o, new Vector(e - o));
        }

        public static LineSegment LineSegmentToPlane(LineSegment segment, GeometricPlane plane)
        {
            return new LineSegment(PointToPlane(segment.Point1, plane), PointToPlane(segment.Point2, plane));
        }
    }
}
