// Stand-in for the structural-steel host's API: a plate bounded by a contour, its thickness from the profile.
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class ContourPlate : Part
    {
        public Contour Contour = new Contour();

        public ContourPlate() { }

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.AddContourPoint(point);
            return true;
        }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.CONTOURPLATE; } }

        internal override bool IsValid() { return Contour.ContourPoints.Count >= 3 && Normal().GetLength() > 1e-9; }

        private List<Point> Points()
        {
            List<Point> l = new List<Point>();
            foreach (Point p in Contour.ContourPoints) l.Add(new Point(p));
            return l;
        }

        /// <summary>The contour's normal (Newell's method), its length twice the area.</summary>
        private Vector Normal()
        {
            List<Point> l = Points();
            Vector n = new Vector();
            for (int i = 0; i < l.Count; i++)
            {
                Point a = l[i], b = l[(i + 1) % l.Count];
                n.X += (a.Y - b.Y) * (a.Z + b.Z);
                n.Y += (a.Z - b.Z) * (a.X + b.X);
                n.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            return n;
        }

        /// <summary>Origin at the first contour point, X along the first edge, Z the contour's normal.</summary>
        internal override CoordinateSystem ComputeCoordinateSystem()
        {
            List<Point> l = Points();
            if (l.Count < 2) return new CoordinateSystem();
            Vector n = Normal().GetNormal();
            Vector x = new Vector(l[1] - l[0]).GetNormal();
            for (int i = 2; x.GetLength() < 1e-9 && i < l.Count; i++) x = new Vector(l[i] - l[0]).GetNormal();
            return new CoordinateSystem(l[0], x, n.Cross(x));
        }

        /// <summary>
        /// The prism is the bare polygon of the contour points: each point's chamfer is ignored,
        /// whereas the host cuts or rounds every chamfered corner.
        /// </summary>
        internal override Solid ComputeSolid()
        {
            CoordinateSystem cs = ComputeCoordinateSystem();
            Matrix toPlate = MatrixFactory.ToCoordinateSystem(cs);
            List<Point> polygon = new List<Point>();
            foreach (Point p in Points())
            {
                Point q = toPlate.Transform(p);
                polygon.Add(new Point(q.X, q.Y));
            }
            double t = Section.PlateThickness;
            double z0 = Position.Depth == Position.DepthEnum.FRONT ? 0 : Position.Depth == Position.DepthEnum.BEHIND ? -t : -t / 2;
            Solid solid = new Solid();
            solid.Add(cs, polygon, z0 + Position.DepthOffset, z0 + t + Position.DepthOffset);
            return solid;
        }

        /// <summary>The line through the contour's centre along the plate's longest extent.</summary>
        internal override List<Point> ComputeCenterLine()
        {
            List<Point> l = Points();
            if (l.Count == 0) return l;
            Point c = new Point();
            foreach (Point p in l) c = c + p;
            c = c / l.Count;
            Point a = l[0], b = l[0];
            double best = -1;
            foreach (Point p in l)
                foreach (Point q in l)
                {
                    double d = Distance.PointToPoint(p, q);
                    if (d > best) { best = d; a = p; b = q; }
                }
            Vector half = new Vector(b - a) * 0.5;
            return new List<Point> { c - half, c + half };
        }
    }
}
