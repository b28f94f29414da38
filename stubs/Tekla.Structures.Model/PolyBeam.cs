// Stand-in for the structural-steel host's API: a beam along a chain of contour points.
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class PolyBeam : Part
    {
        public Contour Contour = new Contour();

        public PolyBeam() { }

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.AddContourPoint(point);
            return true;
        }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.POLYBEAM; } }

        internal override bool IsValid() { return Contour.ContourPoints.Count >= 2; }

        internal override CoordinateSystem ComputeCoordinateSystem()
        {
            List<Point> l = ComputeCenterLine();
            if (l.Count < 2) return new CoordinateSystem();
            Vector up0, side0;
            return MemberFrame(l[0], l[1], Position, out up0, out side0);
        }

        internal override Solid ComputeSolid()
        {
            Solid solid = new Solid();
            List<Point> l = ComputeCenterLine();
            for (int i = 1; i < l.Count; i++)
                if (Distance.PointToPoint(l[i - 1], l[i]) > GeometryConstants.DISTANCE_EPSILON) AddMemberPiece(solid, l[i - 1], l[i]);
            return solid;
        }

        /// <summary>
        /// Each contour point is copied as a corner between straight pieces, and no chamfer is
        /// applied, whereas the host rounds or cuts a polybeam's corners by their chamfers.
        /// </summary>
        internal override List<Point> ComputeCenterLine()
        {
            List<Point> l = new List<Point>();
            foreach (Point p in Contour.ContourPoints) l.Add(new Point(p));
            return l;
        }
    }
}
