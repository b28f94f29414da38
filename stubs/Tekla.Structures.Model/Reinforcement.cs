// Stand-in for the structural-steel host's API: reinforcing bars (a single bar, a group of bars, a mesh)
// and the polygon a bar follows.
using System;
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class Polygon
    {
        public ArrayList Points = new ArrayList();
    }

    [Serializable]
    public abstract class Reinforcement : ModelObject
    {
        public ModelObject Father;
        public string Name = "";
        public string Grade = "";
        public string Size = "";

        internal override bool DependsOn(int id) { return Is(Father, id); }

        internal static bool IsBar(Polygon p) { return p != null && p.Points.Count >= 2; }
    }

    [Serializable]
    public class SingleRebar : Reinforcement
    {
        public Polygon Polygon = new Polygon();

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.SINGLEREBAR; } }

        internal override bool IsValid() { return IsBar(Polygon); }
    }

    [Serializable]
    public class RebarGroup : Reinforcement
    {
        /// <summary>One Polygon for each bar.</summary>
        public ArrayList Polygons = new ArrayList();

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.REBARGROUP; } }

        /// <summary>
        /// The host spreads a group's bars between these polygons by its spacings. Here every
        /// polygon must be a bar of at least two points.
        /// </summary>
        internal override bool IsValid()
        {
            if (Polygons.Count == 0) return false;
            foreach (Polygon p in Polygons) if (!IsBar(p)) return false;
            return true;
        }
    }

    [Serializable]
    public class RebarMesh : Reinforcement
    {
        /// <summary>The outline of the mesh (a plane polygon); bars run along its first edge and across it.</summary>
        public Polygon Polygon = new Polygon();
        /// <summary>
        /// In this stub each direction has one spacing. The host mesh takes a list of spacings
        /// together with a spacing method.
        /// </summary>
        public double LongitudinalSpacing = 200;
        public double CrossSpacing = 200;

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.REBARMESH; } }

        internal override bool IsValid() { return Polygon.Points.Count >= 3 && LongitudinalSpacing > 0 && CrossSpacing > 0; }

        /// <summary>The bars over the outline's bounding rectangle: longitudinal bars every CrossSpacing, cross bars every LongitudinalSpacing.</summary>
        internal ArrayList Bars()
        {
            Point o = (Point)Polygon.Points[0];
            Vector x = new Vector((Point)Polygon.Points[1] - o).GetNormal();
            Vector y = x.Cross(new Vector((Point)Polygon.Points[2] - o)).Cross(x).GetNormal();
            double x0 = double.MaxValue, x1 = double.MinValue, y0 = double.MaxValue, y1 = double.MinValue;
            foreach (Point p in Polygon.Points)
            {
                Vector d = new Vector(p - o);
                x0 = Math.Min(x0, d.Dot(x)); x1 = Math.Max(x1, d.Dot(x));
                y0 = Math.Min(y0, d.Dot(y)); y1 = Math.Max(y1, d.Dot(y));
            }
            ArrayList bars = new ArrayList();
            for (double v = y0; v <= y1 + GeometryConstants.DISTANCE_EPSILON; v += CrossSpacing)
                bars.Add(Bar(o + x * x0 + y * v, o + x * x1 + y * v));
            for (double u = x0; u <= x1 + GeometryConstants.DISTANCE_EPSILON; u += LongitudinalSpacing)
                bars.Add(Bar(o + x * u + y * y0, o + x * u + y * y1));
            return bars;
        }

        private static Polygon Bar(Point a, Point b)
        {
            Polygon p = new Polygon();
            p.Points.Add(a);
            p.Points.Add(b);
            return p;
        }
    }
}
