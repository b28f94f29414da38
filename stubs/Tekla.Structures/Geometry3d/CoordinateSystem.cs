// Stand-in for the structural-steel host's API: an origin with X and Y axes (Z = X x Y).
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class CoordinateSystem
    {
        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        public CoordinateSystem() : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0)) { }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = new Point(origin);
            AxisX = new Vector(axisX);
            AxisY = new Vector(axisY);
        }

        public override string ToString() { return "Origin " + Origin + " X " + AxisX + " Y " + AxisY; }
    }
}
