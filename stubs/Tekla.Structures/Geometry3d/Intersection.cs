// Stand-in for the structural-steel host's API: intersections of lines and planes (null when none).
using System;

namespace Tekla.Structures.Geometry3d
{
    public static class Intersection
    {
        public static Point LineToPlane(Line line, GeometricPlane plane)
        {
            Vector n = plane.GetNormal();
            double den = Vector.Dot(line.Direction, n);
            if (Math.Abs(den) < 1e-12) return null;
            double t = Vector.Dot(new Vector(plane.Origin - line.Origin), n) / den;
            return line.Origin + line.Direction * t;
        }

        public static Point LineSegmentToPlane(LineSegment segment, GeometricPlane plane)
        {
            Vector d = new Vector(segment.Point2 - segment.Point1);
            Vector n = plane.GetNormal();
            double den = Vector.Dot(d, n);
            if (Math.Abs(den) < 1e-12) return null;
            double t = Vector.Dot(new Vector(plane.Origin - segment.Point1), n) / den;
            if (t < -1e-9 || t > 1 + 1e-9) return null;
            return segment.Point1 + d * t;
        }

        /// <summary>The shortest segment between two lines (both ends equal where they cross); null when parallel.</summary>
        public static LineSegment LineToLine(Line a, Line b)
        {
            Vector u = a.Direction, v = b.Direction, w = new Vector(a.Origin - b.Origin);
            double uu = Vector.Dot(u, u), uv = Vector.Dot(u, v), vv = Vector.Dot(v, v), uw = Vector.Dot(u, w), vw = Vector.Dot(v, w);
            double den = uu * vv - uv * uv;
            if (Math.Abs(den) < 1e-12 * uu * vv) return null;
            double s = (uv * vw - vv * uw) / den;
            double t = (uu * vw - uv * uw) / den;
            return new LineSegment(a.Origin + u * s, b.Origin + v * t);
        }

        public static Line PlaneToPlane(GeometricPlane a, GeometricPlane b)
        {
            Vector n1 = a.GetNormal(), n2 = b.GetNormal();
            Vector d = n1.Cross(n2);
            double dd = Vector.Dot(d, d);
            if (dd < 1e-12) return null;
            double h1 = Vector.Dot(n1, new Vector(a.Origin)), h2 = Vector.Dot(n2, new Vector(b.Origin));
            Vector p = (n2.Cross(d) * h1 + d.Cross(n1) * h2) / dd;
            return new Line(new Point(p), d);
        }
    }
}
