// Stand-in for the structural-steel host's API: temporary graphics in the model views. Nothing is shown
// here; each drawing call is recorded in GraphicsDrawer.Drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class Color
    {
        public double Red { get; set; }
        public double Green { get; set; }
        public double Blue { get; set; }
        public double Transparency { get; set; }

        public Color() { }
        public Color(double red, double green, double blue) { Red = red; Green = green; Blue = blue; }
        public Color(double red, double green, double blue, double transparency) : this(red, green, blue) { Transparency = transparency; }

        public override string ToString() { return "(" + Red + "," + Green + "," + Blue + ")"; }
    }

    public class Mesh
    {
        public ArrayList Points { get; private set; } = new ArrayList();
        public ArrayList Triangles { get; private set; } = new ArrayList();
        public ArrayList Lines { get; private set; } = new ArrayList();

        public Mesh() { }
        public Mesh(ArrayList points, ArrayList triangles, ArrayList lines) { Points = points; Triangles = triangles; Lines = lines; }

        public int AddPoint(Point point) { Points.Add(point); return Points.Count - 1; }
        public void AddTriangle(int a, int b, int c) { Triangles.Add(a); Triangles.Add(b); Triangles.Add(c); }
        public void AddLine(int a, int b) { Lines.Add(a); Lines.Add(b); }
    }

    public class PickInput : ICollection
    {
        private readonly ArrayList items = new ArrayList();

        public PickInput() { }
        internal PickInput(ArrayList items) { this.items = items; }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public int Count { get { return items.Count; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return items.SyncRoot; } }
        public void CopyTo(Array array, int index) { items.CopyTo(array, index); }
    }

    public class GraphicsDrawer
    {
        /// <summary>What was drawn, one line each.</summary>
        public static readonly List<string> Drawn = new List<string>();

        /// <summary>
        /// The color argument is ignored, as in every drawing call here, so nothing records it; the
        /// host draws the text in that color in the model views.
        /// </summary>
        public bool DrawText(Point location, string text, Color color)
        {
            Drawn.Add("Text " + location + " " + text);
            return true;
        }

        public bool DrawLineSegment(Point point1, Point point2, Color color)
        {
            Drawn.Add("LineSegment " + point1 + " " + point2);
            return true;
        }

        public bool DrawLineSegment(LineSegment segment, Color color) { return DrawLineSegment(segment.Point1, segment.Point2, color); }

        /// <summary>
        /// Nothing is shown and only the counts are kept: Triangles holds three point indices per
        /// triangle and Lines two per line, hence the divisions.
        /// </summary>
        public bool DrawMeshSurface(Mesh mesh, Color color)
        {
            Drawn.Add("MeshSurface " + mesh.Points.Count + " points " + mesh.Triangles.Count / 3 + " triangles");
            return true;
        }

        public bool DrawMeshLines(Mesh mesh, Color color)
        {
            Drawn.Add("MeshLines " + mesh.Points.Count + " points " + mesh.Lines.Count / 2 + " lines");
            return true;
        }
    }
}
