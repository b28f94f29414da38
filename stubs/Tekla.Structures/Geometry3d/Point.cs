// Stand-in for the structural-steel host's API: a point in 3D (millimetres).
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point() { }
        public Point(double x, double y) : this(x, y, 0) { }
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point(Point p) : this(p.X, p.Y, p.Z) { }

        public static Point operator +(Point a, Point b) { return new Point(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Point operator -(Point a, Point b) { return new Point(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Point operator *(Point a, double d) { return new Point(a.X * d, a.Y * d, a.Z * d); }
        public static Point operator /(Point a, double d) { return new Point(a.X / d, a.Y / d, a.Z / d); }

        public static bool AreEqual(Point a, Point b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return Math.Abs(a.X - b.X) < GeometryConstants.DISTANCE_EPSILON
                && Math.Abs(a.Y - b.Y) < GeometryConstants.DISTANCE_EPSILON
                && Math.Abs(a.Z - b.Z) < GeometryConstants.DISTANCE_EPSILON;
        }

        public override bool Equals(object obj) { return AreEqual(this, obj as Point); }
        public override int GetHashCode() { return 0; }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", X, Y, Z);
        }
    }
}
