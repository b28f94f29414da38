// Stand-in for the structural-steel host's API: model operations. Copy and move change the in-memory model;
// actions only the host can carry out (reports, NC/MIS files, macros, web models, prompts) are recorded in
// Operation.Requests and answer true.
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        public enum MISExportTypeEnum { DSTV = 0, KISS = 1, EJE = 2, EPC = 3, STEEL2000 = 4 }

        /// <summary>Host-only actions asked for, one line each ("RunMacro x.cs", ...).</summary>
        public static readonly List<string> Requests = new List<string>();

        private static bool Record(string request)
        {
            Requests.Add(request);
            return true;
        }

        private static Matrix Translation(Vector v)
        {
            Matrix m = new Matrix();
            m[3, 0] = v.X; m[3, 1] = v.Y; m[3, 2] = v.Z;
            return m;
        }

        private static Matrix Motion(CoordinateSystem start, CoordinateSystem end)
        {
            return MatrixFactory.ToCoordinateSystem(start) * MatrixFactory.FromCoordinateSystem(end);
        }

        /// <summary>Moves the stored object (and the given instance) by a transformation in current coordinates.</summary>
        private static bool Move(ModelObject o, Matrix m)
        {
            if (o == null || !o.Select()) return false;
            ModelStore.Transform(o, m, true);
            return ModelStore.Modify(o);
        }

        private static ModelObject Copy(ModelObject o, Matrix m)
        {
            if (o == null) return null;
            ModelObject copy = ModelStore.Select(o.Identifier);
            if (copy == null) return null;
            ModelStore.Transform(copy, m, true);
            return copy.Insert() ? copy : null;
        }

        public static bool MoveObject(ModelObject Object, Vector TranslationVector) { return Move(Object, Translation(TranslationVector)); }

        public static bool MoveObject(ModelObject Object, CoordinateSystem StartCoordinateSystem, CoordinateSystem EndCoordinateSystem)
        {
            return Move(Object, Motion(StartCoordinateSystem, EndCoordinateSystem));
        }

        public static ModelObject CopyObject(ModelObject Object, Vector CopyVector) { return Copy(Object, Translation(CopyVector)); }

        public static ModelObject CopyObject(ModelObject Object, CoordinateSystem StartCoordinateSystem, CoordinateSystem EndCoordinateSystem)
        {
            return Copy(Object, Motion(StartCoordinateSystem, EndCoordinateSystem));
        }

        /// <summary>Joins the second beam to the first, which then runs from its start to the far end of the second.</summary>
        public static Beam Combine(Beam ObjectToCombineTo, Beam ObjectToBeCombined)
        {
            if (!ObjectToCombineTo.Select() || !ObjectToBeCombined.Select()) return null;
            Point start = ObjectToCombineTo.StartPoint;
            bool endFar = Distance.PointToPoint(start, ObjectToBeCombined.EndPoint) >= Distance.PointToPoint(start, ObjectToBeCombined.StartPoint);
            ObjectToCombineTo.EndPoint = endFar ? ObjectToBeCombined.EndPoint : ObjectToBeCombined.StartPoint;
            return ObjectToCombineTo.Modify() && ObjectToBeCombined.Delete() ? ObjectToCombineTo : null;
        }

        public static RebarGroup Combine(RebarGroup ObjectToCombineTo, RebarGroup ObjectToBeCombined)
        {
            if (!ObjectToCombineTo.Select() || !ObjectToBeCombined.Select()) return null;
            ObjectToCombineTo.Polygons.AddRange(ObjectToBeCombined.Polygons);
            return ObjectToCombineTo.Modify() && ObjectToBeCombined.Delete() ? ObjectToCombineTo : null;
        }

        /// <summary>The second bar's points follow the first bar's (a shared joint point once).</summary>
        public static SingleRebar Combine(SingleRebar ObjectToCombineTo, SingleRebar ObjectToBeCombined)
        {
            if (!ObjectToCombineTo.Select() || !ObjectToBeCombined.Select()) return null;
            ArrayList points = ObjectToCombineTo.Polygon.Points;
            foreach (Point p in ObjectToBeCombined.Polygon.Points)
                if (!Point.AreEqual((Point)points[points.Count - 1], p)) points.Add(p);
            return ObjectToCombineTo.Modify() && ObjectToBeCombined.Delete() ? ObjectToCombineTo : null;
        }

        /// <summary>Splits the beam at the point (projected on it); the beam keeps the first piece, the new beam is the second.</summary>
        public static Beam Split(Beam Object, Point SplitPoint)
        {
            if (!Object.Select()) return null;
            Point s = Object.StartPoint, e = Object.EndPoint;
            Point at = Projection.PointToLine(SplitPoint, new Line(s, e));
            double ds = Distance.PointToPoint(s, at), de = Distance.PointToPoint(at, e);
            if (ds < GeometryConstants.DISTANCE_EPSILON || de < GeometryConstants.DISTANCE_EPSILON || ds + de > Distance.PointToPoint(s, e) + GeometryConstants.DISTANCE_EPSILON) return null;
            Beam second = (Beam)ModelStore.Select(Object.Identifier);
            second.StartPoint = new Point(at);
            Object.EndPoint = new Point(at);
            return Object.Modify() && second.Insert() ? second : null;
        }

        /// <summary>Splits the plate along the line through the polygon's first two points; the new plate is the part on the line's right.</summary>
        public static ContourPlate Split(ContourPlate Object, Polygon SplitPolygon)
        {
            if (!Object.Select() || SplitPolygon.Points.Count < 2) return null;
            Point a = (Point)SplitPolygon.Points[0];
            CoordinateSystem cs = Object.GetCoordinateSystem();
            GeometricPlane cut = new GeometricPlane(a, new Vector((Point)SplitPolygon.Points[1] - a), cs.AxisX.Cross(cs.AxisY));
            ArrayList left = new ArrayList(), right = new ArrayList(), points = Object.Contour.ContourPoints;
            for (int i = 0; i < points.Count; i++)
            {
                ContourPoint p = (ContourPoint)points[i], q = (ContourPoint)points[(i + 1) % points.Count];
                double sp = Vector.Dot(new Vector(p - a), cut.Normal), sq = Vector.Dot(new Vector(q - a), cut.Normal);
                if (sp >= 0) left.Add(p);
                if (sp <= 0) right.Add(p);
                if (sp * sq >= 0) continue;
                Point x = p + (q - p) * (sp / (sp - sq));
                left.Add(new ContourPoint(x, null));
                right.Add(new ContourPoint(x, null));
            }
            if (left.Count < 3 || right.Count < 3) return null;
            ContourPlate second = (ContourPlate)ModelStore.Select(Object.Identifier);
            Object.Contour.ContourPoints = left;
            second.Contour.ContourPoints = right;
            return Object.Modify() && second.Insert() ? second : null;
        }

        /// <summary>Cuts every bar the line crosses; the group keeps the first pieces, the new group holds the rest.</summary>
        public static RebarGroup Split(RebarGroup Object, Line SplitLine)
        {
            if (!Object.Select()) return null;
            RebarGroup second = (RebarGroup)ModelStore.Select(Object.Identifier);
            second.Polygons = new ArrayList();
            foreach (Polygon bar in Object.Polygons)
                for (int i = 1; i < bar.Points.Count; i++)
                {
                    Point p = (Point)bar.Points[i - 1], q = (Point)bar.Points[i];
                    LineSegment between = Intersection.LineToLine(new Line(p, q), SplitLine);
                    if (between == null || between.Length() > GeometryConstants.DISTANCE_EPSILON) continue;
                    double dp = Distance.PointToPoint(p, between.Point1), dq = Distance.PointToPoint(between.Point1, q);
                    if (dp < GeometryConstants.DISTANCE_EPSILON || dq < GeometryConstants.DISTANCE_EPSILON || dp + dq > Distance.PointToPoint(p, q) + GeometryConstants.DISTANCE_EPSILON) continue;
                    Polygon rest = new Polygon();
                    rest.Points.Add(new Point(between.Point1));
                    rest.Points.AddRange(bar.Points.GetRange(i, bar.Points.Count - i));
                    bar.Points.RemoveRange(i, bar.Points.Count - i);
                    bar.Points.Add(new Point(between.Point1));
                    second.Polygons.Add(rest);
                    break;
                }
            if (second.Polygons.Count == 0) return null;
            return Object.Modify() && second.Insert() ? second : null;
        }

        /// <summary>One group of the given single bars (which go), its data from the first.</summary>
        public static RebarGroup Group(IEnumerable RebarList)
        {
            List<SingleRebar> bars = new List<SingleRebar>();
            foreach (object o in RebarList)
            {
                SingleRebar bar = o as SingleRebar;
                if (bar == null || !bar.Select()) return null;
                bars.Add(bar);
            }
            if (bars.Count == 0) return null;
            RebarGroup group = new RebarGroup { Father = bars[0].Father, Name = bars[0].Name, Grade = bars[0].Grade, Size = bars[0].Size };
            foreach (SingleRebar bar in bars) group.Polygons.Add(bar.Polygon);
            if (!group.Insert()) return null;
            foreach (SingleRebar bar in bars) bar.Delete();
            return group;
        }

        public static ModelObjectEnumerator Ungrouping(RebarGroup Reinforcement) { return Ungroup(Reinforcement, Reinforcement.Select() ? Reinforcement.Polygons : null); }

        public static ModelObjectEnumerator Ungrouping(RebarMesh Reinforcement) { return Ungroup(Reinforcement, Reinforcement.Select() ? Reinforcement.Bars() : null); }

        /// <summary>A single bar for each polygon, in place of the group or mesh.</summary>
        private static ModelObjectEnumerator Ungroup(Reinforcement group, ArrayList polygons)
        {
            List<int> ids = new List<int>();
            if (polygons == null) return new ModelObjectEnumerator(ids);
            foreach (Polygon p in polygons)
            {
                SingleRebar bar = new SingleRebar { Father = group.Father, Name = group.Name, Grade = group.Grade, Size = group.Size, Polygon = p };
                if (bar.Insert()) ids.Add(bar.Identifier.ID);
            }
            group.Delete();
            return new ModelObjectEnumerator(ids);
        }

        /// <summary>The in-memory model is never autosaved.</summary>
        public static bool IsModelAutoSaved(string ModelFolder) { return false; }

        /// <summary>There is no numbering here to fall behind: true for an object in the model.</summary>
        public static bool IsNumberingUpToDate(ModelObject ModelObject) { return ModelObject != null && ModelStore.GetGlobal(ModelObject.Identifier) != null; }

        public static bool Open(string ModelFolder) { return Open(ModelFolder, false); }

        /// <summary>Opens the model folder: the model folder becomes it and the in-memory model starts empty.</summary>
        public static bool Open(string ModelFolder, bool OpenAutoSaved)
        {
            // OpenAutoSaved is ignored and nothing is read from the folder, while the host opens
            // the saved model found there, or its autosave when the flag is true.
            if (!System.IO.Directory.Exists(ModelFolder)) return false;
            Model.ModelPath = ModelFolder;
            Model.Reset();
            return true;
        }

        public static bool DisplayPrompt(string Message) { return Record("DisplayPrompt " + Message); }
        public static bool DisplayReport(string FileName) { return Record("DisplayReport " + FileName); }
        public static bool RunMacro(string FileName) { return Record("RunMacro " + FileName); }
        /// <summary>
        /// Always false here, since RunMacro only records the request; the host answers true while
        /// a started macro is still running.
        /// </summary>
        public static bool IsMacroRunning() { return false; }

        public static bool CreateReportFromAll(string TemplateName, string FileName, string Title1, string Title2, string Title3)
        {
            // No report file is written and the three titles are dropped, unlike the host, which
            // creates the file and puts the titles in it.
            return Record("CreateReportFromAll " + TemplateName + " " + FileName);
        }

        public static bool CreateReportFromSelected(string TemplateName, string FileName, string Title1, string Title2, string Title3)
        {
            return Record("CreateReportFromSelected " + TemplateName + " " + FileName);
        }

        public static bool CreateNCFilesFromAll(string NCFileSettings, string DestinationFolder) { return Record("CreateNCFilesFromAll " + NCFileSettings + " " + DestinationFolder); }
        public static bool CreateNCFilesFromSelected(string NCFileSettings, string DestinationFolder) { return Record("CreateNCFilesFromSelected " + NCFileSettings + " " + DestinationFolder); }
        public static bool CreateMISFileFromAll(MISExportTypeEnum MISType, string FileName) { return Record("CreateMISFileFromAll " + MISType + " " + FileName); }
        public static bool CreateMISFileFromSelected(MISExportTypeEnum MISType, string FileName) { return Record("CreateMISFileFromSelected " + MISType + " " + FileName); }
        public static bool SaveAsWebModel(string Filename) { return Record("SaveAsWebModel " + Filename); }
        public static bool SaveSelectedAsWebModel(string Filename) { return Record("SaveSelectedAsWebModel " + Filename); }
    }
}
