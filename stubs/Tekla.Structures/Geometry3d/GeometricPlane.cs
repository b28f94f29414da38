// Stand-in for the structural-steel host's API: an infinite plane (origin and normal).
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class GeometricPlane
    {
        public Point Origin { get; set; }
        public Vector Normal { get; set; }

        public GeometricPlane() : this(new Point(), new Vector(0, 0, 1)) { }
        public GeometricPlane(Point origin, Vector normal) { Origin = new Point(origin); Normal = new Vector(normal); }
        public GeometricPlane(Point origin, Vector axisX, Vector axisY) : this(origin, axisX.Cross(axisY)) { }
        public GeometricPlane(CoordinateSystem cs) : this(cs.Origin, cs.AxisX, cs.AxisY) { }

        public Vector GetNormal() { return Normal.GetNormal(); }
    }
}
