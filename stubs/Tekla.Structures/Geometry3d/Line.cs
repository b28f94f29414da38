// Stand-in for the structural-steel host's API: an infinite line (origin and direction).
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class Line
    {
        public Point Origin { get; set; }
        public Vector Direction { get; set; }

        public Line() : this(new Point(), new Vector(1, 0, 0)) { }
        public Line(Point p1, Point p2) : this(p1, new Vector(p2 - p1)) { }
        public Line(Point origin, Vector direction) { Origin = new Point(origin); Direction = new Vector(direction); }
        public Line(LineSegment segment) : this(segment.Point1, segment.Point2) { }
    }
}
