// Stand-in for the structural-steel host's API: a line segment between two points.
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class LineSegment
    {
        public Point Point1 { get; set; }
        public Point Point2 { get; set; }

        public LineSegment() : this(new Point(), new Point()) { }
        public LineSegment(Point p1, Point p2) { Point1 = p1; Point2 = p2; }

        public double Length() { return Distance.PointToPoint(Point1, Point2); }

        public Vector GetDirectionVector() { return new Vector(Point2 - Point1).GetNormal(); }

        public override string ToString() { return Point1 + " - " + Point2; }
    }
}
