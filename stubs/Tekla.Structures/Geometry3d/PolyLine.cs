// Stand-in for the structural-steel host's API: a chain of points.
using System;
using System.Collections;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class PolyLine
    {
        public ArrayList Points { get; set; } = new ArrayList();

        public PolyLine() { }

        public double Length()
        {
            double l = 0;
            for (int i = 1; i < Points.Count; i++) l += Distance.PointToPoint((Point)Points[i - 1], (Point)Points[i]);
            return l;
        }
    }
}
