// Stand-in for the structural-steel host's API: the solid of a part, kept as one or more straight
// extrusions of a polygon (a beam's section box, a plate's contour times its thickness).
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Solid
    {
        internal class Piece
        {
            public Matrix ToOutput;          // piece coordinates (polygon in XY, extrusion along Z) to output coordinates
            public List<Point> Polygon = new List<Point>();
            public double Z0, Z1;
        }

        internal readonly List<Piece> Pieces = new List<Piece>();

        internal Solid() { }

        internal void Add(CoordinateSystem frame, List<Point> polygon, double z0, double z1)
        {
            Pieces.Add(new Piece { ToOutput = MatrixFactory.FromCoordinateSystem(frame), Polygon = polygon, Z0 = Math.Min(z0, z1), Z1 = Math.Max(z0, z1) });
        }

        /// <summary>Moves the whole solid by a further transformation.</summary>
        internal void Transform(Matrix m)
        {
            foreach (Piece p in Pieces) p.ToOutput = p.ToOutput * m;
        }

        private IEnumerable<Point> Corners()
        {
            foreach (Piece p in Pieces)
                foreach (Point q in p.Polygon)
                {
                    yield return p.ToOutput.Transform(new Point(q.X, q.Y, p.Z0));
                    yield return p.ToOutput.Transform(new Point(q.X, q.Y, p.Z1));
                }
        }

        public Point MinimumPoint { get { return new AABB(Corners()).MinPoint; } }
        public Point MaximumPoint { get { return new AABB(Corners()).MaxPoint; } }

        public ArrayList Intersect(LineSegment segment) { return Intersect(segment.Point1, segment.Point2); }

        /// <summary>Points where the line through p1 and p2 crosses the solid's faces, ordered from p1 towards p2.</summary>
        public ArrayList Intersect(Point p1, Point p2)
        {
            Vector dir = new Vector(p2 - p1);
            List<KeyValuePair<double, Point>> hits = new List<KeyValuePair<double, Point>>();
            // Each piece is tested on its own, so where pieces meet or overlap, as at a polybeam's
            // bends, points on their inner caps and faces come back too. The host's solid is one
            // body and has no such inner faces.
            foreach (Piece piece in Pieces)
            {
                Matrix toPiece = piece.ToOutput.GetTranspose();
                Point a = toPiece.Transform(p1), b = toPiece.Transform(p2);
                Vector d = new Vector(b - a);
                // the two end caps
                if (Math.Abs(d.Z) > 1e-12)
                    foreach (double z in new[] { piece.Z0, piece.Z1 })
                    {
                        double t = (z - a.Z) / d.Z;
                        Point q = a + d * t;
                        if (Inside(piece.Polygon, q.X, q.Y)) Add(hits, t, piece.ToOutput.Transform(q));
                    }
                // the side faces
                int n = piece.Polygon.Count;
                for (int i = 0; i < n; i++)
                {
                    Point e1 = piece.Polygon[i], e2 = piece.Polygon[(i + 1) % n];
                    double ex = e2.X - e1.X, ey = e2.Y - e1.Y;
                    double den = d.X * ey - d.Y * ex;
                    if (Math.Abs(den) < 1e-12) continue;
                    double t = ((e1.X - a.X) * ey - (e1.Y - a.Y) * ex) / den;
                    double s = ((e1.X - a.X) * d.Y - (e1.Y - a.Y) * d.X) / den;
                    if (s < -1e-9 || s > 1 + 1e-9) continue;
                    Point q = a + d * t;
                    if (q.Z < piece.Z0 - 1e-6 || q.Z > piece.Z1 + 1e-6) continue;
                    Add(hits, t, piece.ToOutput.Transform(q));
                }
            }
            hits.Sort((x, y) => x.Key.CompareTo(y.Key));
            ArrayList result = new ArrayList();
            foreach (KeyValuePair<double, Point> h in hits) result.Add(h.Value);
            return result;
        }

        private static void Add(List<KeyValuePair<double, Point>> hits, double t, Point p)
        {
            foreach (KeyValuePair<double, Point> h in hits)
                if (Distance.PointToPoint(h.Value, p) < GeometryConstants.DISTANCE_EPSILON) return;
            hits.Add(new KeyValuePair<double, Point>(t, p));
        }

        private static bool Inside(List<Point> polygon, double x, double y)
        {
            bool inside = false;
            int n = polygon.Count;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                Point pi = polygon[i], pj = polygon[j];
                // on an edge counts as inside
                double cross = (pj.X - pi.X) * (y - pi.Y) - (pj.Y - pi.Y) * (x - pi.X);
                if (Math.Abs(cross) < 1e-6 && x >= Math.Min(pi.X, pj.X) - 1e-6 && x <= Math.Max(pi.X, pj.X) + 1e-6
                    && y >= Math.Min(pi.Y, pj.Y) - 1e-6 && y <= Math.Max(pi.Y, pj.Y) + 1e-6) return true;
                if ((pi.Y > y) != (pj.Y > y) && x < (pj.X - pi.X) * (y - pi.Y) / (pj.Y - pi.Y) + pi.X) inside = !inside;
            }
            return inside;
        }
    }
}
