// Stand-in for the structural-steel host's API: the plane of a fitting or cut plane (origin and two axes).
using System;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class Plane
    {
        public Point Origin = new Point();
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);
    }
}
