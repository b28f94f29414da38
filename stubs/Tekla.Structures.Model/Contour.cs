// Stand-in for the structural-steel host's API: a contour (points with chamfers) of a plate or poly beam.
using System;
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class ContourPoint : Point
    {
        public Chamfer Chamfer = new Chamfer();

        public ContourPoint(Point point, Chamfer chamfer) : base(point.X, point.Y, point.Z)
        {
            Chamfer = chamfer ?? new Chamfer();
        }
    }

    [Serializable]
    public class Contour
    {
        public ArrayList ContourPoints = new ArrayList();

        public void AddContourPoint(ContourPoint point) { ContourPoints.Add(point); }
    }
}
