// Stand-in for the structural-steel host's plug-in runner: `ModelHost.exe run <plug-in assembly> <input file>` runs a plug-in
// on the parts of an input file and prints the model; `ModelHost.exe dialog <assembly> <dialog name> [<input file>]` opens a plug-in dialog.
//
// Input file: plain text, one item a line, '#' starts a comment.
//   plugin <[Plugin] name>      the first line; each plugin line starts a connection (component), and the primary, secondary,
//                                attr and attributes lines after it, up to the next plugin line, are its own
//   part <beam|column|polybeam|plate> <profile> <material> <x1> <y1> <z1> <x2> <y2> <z2> [<name>]
//       beam / column: a Beam from point 1 to point 2 (a column stands vertically: same x and y, z1 < z2);
//       polybeam: a PolyBeam through the two points; plate: a Beam with a plate profile (e.g. PL20*300) from point 1 to point 2.
//   primary <part number>        1-based in file order across the whole file: ConnectionBase.Primary
//   secondary <part number>      repeatable: ConnectionBase.Secondaries
//   pick <part number>           a picked object for a PluginBase's DefineInput, in order with the points
//   point <x> <y> <z>            a picked point
//   attr <StructuresField name> <value>
//   attributes <file>            a dialog's attribute file in <ModelPath>/attributes/ (<file>, or <file>.<dialog name>); read before the attr lines
// A [StructuresField] no attribute sets holds the host default (HostDefaults: int.MinValue, double.MinValue, "").
// All connections run at the start, in file order; the first stays selected. When the picks run out while a PluginBase asks
// for its input (the user stops picking), the host makes no component: the plug-in did not run.
// The plug-in is kept in the model as a Connection (a PluginBase as a Component): its Modify (a dialog's Modify) runs it again
// through Connection.Runner (Component.Runner).
// A MessageBox the plug-in shows while it runs is printed and closed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;

namespace ModelHost
{
    public static class Host
    {
        private static readonly List<Assembly> Assemblies = new List<Assembly>();
        // A PluginBase's input, by component id: asked once, at the first run.
        private static readonly Dictionary<int, List<InputDefinition>> Inputs = new Dictionary<int, List<InputDefinition>>();
        private static TextWriter Output = Console.Out;

        static Host()
        {
            Connection.Runner = RunComponent;
            Component.Runner = RunComponent;
            // What a plug-in needs is found beside it too.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = new AssemblyName(e.Name).Name + ".dll";
                foreach (Assembly assembly in Assemblies.ToList())
                {
                    string path = Path.Combine(Path.GetDirectoryName(assembly.Location), file);
                    if (File.Exists(path)) return Assembly.LoadFrom(path);
                }
                return null;
            };
        }

        private static CultureInfo Inv { get { return CultureInfo.InvariantCulture; } }

        private static Assembly Load(string assemblyPath)
        {
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyPath));
            if (!Assemblies.Contains(assembly)) Assemblies.Add(assembly);
            return assembly;
        }

        private static Type PluginType(string name)
        {
            foreach (Assembly assembly in Assemblies)
                foreach (Type type in assembly.GetTypes())
                    if (type.GetCustomAttributes(typeof(PluginAttribute), false).Cast<PluginAttribute>().Any(a => a.Name == name)) return type;
            throw new ArgumentException("no plug-in named " + name);
        }

        /// <summary>Runs the plug-in of an input file in a new model and leaves its connection (component) selected;
        /// writes and returns the model listing (and any message box texts).</summary>
        public static string Run(string pluginAssemblyPath, string inputFile, TextWriter output)
        {
            var writer = new StringWriter();
            TextWriter previous = Output;
            Output = writer;
            try
            {
                Load(pluginAssemblyPath);
                new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new ArrayList { Insert(inputFile)[0] });
                PrintModel();
            }
            finally
            {
                Output = previous;
            }
            output?.Write(writer.ToString());
            return writer.ToString();
        }

        // A plugin line of the input file and the lines that are its own.
        private class Pending
        {
            public Type Type;
            public BaseComponent Component;
            public ArrayList Secondaries = new ArrayList();
            public List<KeyValuePair<string, string>> FileAttributes = new List<KeyValuePair<string, string>>(), Attributes = new List<KeyValuePair<string, string>>();
        }

        // Puts the parts into the model and inserts each plug-in as a Connection or Component (which runs it); returns them in file order.
        private static List<BaseComponent> Insert(string inputFile)
        {
            Model.Reset();
            Picker.Answers.Clear();
            Inputs.Clear();
            var parts = new List<ModelObject>();
            var pending = new List<Pending>();
            Pending c = null;
            foreach (string raw in File.ReadAllLines(inputFile))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                switch (w[0])
                {
                    case "plugin":
                        pending.Add(c = new Pending { Type = PluginType(w[1]) });
                        c.Component = typeof(PluginBase).IsAssignableFrom(c.Type) ? (BaseComponent)new Component() : new Connection();
                        c.Component.Name = w[1];
                        break;
                    case "part": parts.Add(InsertPart(w)); break;
                    case "primary": ((Connection)c.Component).SetPrimaryObject(parts[int.Parse(w[1]) - 1]); break;
                    case "secondary": c.Secondaries.Add(parts[int.Parse(w[1]) - 1]); break;
                    case "pick": Picker.Answers.Enqueue(parts[int.Parse(w[1]) - 1]); break;
                    case "point": Picker.Answers.Enqueue(new Point(D(w[1]), D(w[2]), D(w[3]))); break;
                    case "attr": c.Attributes.Add(new KeyValuePair<string, string>(w[1], line.Substring(line.IndexOf(w[1], 4) + w[1].Length).Trim())); break;
                    case "attributes": c.FileAttributes.AddRange(AttributeFile.Read(AttributeFilePath(w[1], c.Type))); break;
                    default: throw new FormatException("unknown input line: " + line);
                }
            }
            foreach (Pending p in pending)
            {
                if (p.Component is Connection connection) connection.SetSecondaryObjects(p.Secondaries);
                Dictionary<string, Type> fields = Fields(DataType(p.Type)).ToDictionary(f => f.Item1, f => f.Item3);
                foreach (var pair in p.FileAttributes.Concat(p.Attributes))
                    if (fields.TryGetValue(pair.Key, out Type fieldType)) SetAttribute(p.Component, pair.Key, fieldType, pair.Value);
                p.Component.Insert();
            }
            return pending.Select(p => p.Component).ToList();
        }

        private static double D(string text) { return double.Parse(text, Inv); }

        private static string AttributeFilePath(string name, Type type)
        {
            string path = Path.Combine(AttributeFile.Folder, name);
            if (File.Exists(path)) return path;
            var ui = (PluginUserInterfaceAttribute)type.GetCustomAttributes(typeof(PluginUserInterfaceAttribute), false).FirstOrDefault();
            return ui == null ? path : AttributeFile.PathOf(name, ui.Description);
        }

        private static ModelObject InsertPart(string[] w)
        {
            var start = new Point(D(w[4]), D(w[5]), D(w[6]));
            var end = new Point(D(w[7]), D(w[8]), D(w[9]));
            Part part;
            if (w[1] == "polybeam")
            {
                var polyBeam = new PolyBeam();
                polyBeam.AddContourPoint(new ContourPoint(start, new Chamfer()));
                polyBeam.AddContourPoint(new ContourPoint(end, new Chamfer()));
                part = polyBeam;
            }
            else if (w[1] == "beam" || w[1] == "column" || w[1] == "plate")
                part = new Beam(start, end) { Type = w[1] == "column" ? Beam.BeamTypeEnum.COLUMN : Beam.BeamTypeEnum.BEAM };
            else throw new FormatException("unknown part kind: " + w[1]);
            part.Profile.ProfileString = w[2];
            part.Material.MaterialString = w[3];
            part.Name = w.Length > 10 ? w[10] : w[1].ToUpperInvariant();
            part.Insert();
            return part;
        }

        private static Type DataType(Type pluginType)
        {
            ConstructorInfo ctor = pluginType.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1);
            return ctor == null ? null : ctor.GetParameters()[0].ParameterType;
        }

        // The [StructuresField] fields and properties of a data class: attribute name, member, member type.
        private static IEnumerable<Tuple<string, MemberInfo, Type>> Fields(Type dataType)
        {
            if (dataType == null) yield break;
            foreach (MemberInfo member in dataType.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var field = (StructuresFieldAttribute)member.GetCustomAttributes(typeof(StructuresFieldAttribute), false).FirstOrDefault();
                if (field != null) yield return Tuple.Create(field.AttributeName, member, member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType);
            }
        }

        private static void SetAttribute(BaseComponent component, string name, Type type, string value)
        {
            if (type == typeof(int)) component.SetAttribute(name, int.Parse(value, Inv));
            else if (type == typeof(double)) component.SetAttribute(name, double.Parse(value, Inv));
            else component.SetAttribute(name, value);
        }

        // The data object: each [StructuresField] from the component's attribute, else the host default.
        private static object Data(Type dataType, BaseComponent component)
        {
            object data = Activator.CreateInstance(dataType);
            foreach (var field in Fields(dataType))
            {
                string name = field.Item1;
                object value;
                if (field.Item3 == typeof(int)) { int i = 0; value = component.GetAttribute(name, ref i) ? i : HostDefaults.Int; }
                else if (field.Item3 == typeof(double)) { double d = 0; value = component.GetAttribute(name, ref d) ? d : HostDefaults.Double; }
                else { string s = ""; value = component.GetAttribute(name, ref s) ? s : HostDefaults.String; }
                if (field.Item2 is FieldInfo f) f.SetValue(data, value); else ((PropertyInfo)field.Item2).SetValue(data, value, null);
            }
            return data;
        }

        // The work plane the host sets for a connection's run: the origin where the secondary's axis comes nearest the primary's
        // (a COLLISION_PLANE plug-in whose secondary comes along the primary's height, at a flange: where that axis, coming from
        // the secondary's far end, meets the primary's solid; at a web it stays on the web's middle plane), X along the secondary
        // away from the primary (no secondary: at the primary's end, X into the primary), Y the global Z across X
        // (the global X when X is vertical), Z = X x Y.
        private static CoordinateSystem ConnectionSystem(Connection connection, bool collisionPlane)
        {
            Part primary = (Part)connection.GetPrimaryObject();
            ArrayList p = primary.GetCenterLine(false);
            Point origin = (Point)p[p.Count - 1], away = (Point)p[0];
            if (connection.GetSecondaryObjects().Count > 0)
            {
                ArrayList s = ((Part)connection.GetSecondaryObjects()[0]).GetCenterLine(false);
                Point s1 = (Point)s[0], s2 = (Point)s[s.Count - 1];
                LineSegment nearest = Intersection.LineToLine(new Line(s1, s2), new Line((Point)p[0], origin));
                origin = nearest == null ? s1 : nearest.Point1;
                away = Distance.PointToPoint(origin, s1) > Distance.PointToPoint(origin, s2) ? s1 : s2;
                CoordinateSystem cs = primary.GetCoordinateSystem();
                Vector along = new Vector(away - origin);
                bool atFlange = Math.Abs(Vector.Dot(along, cs.AxisY.GetNormal())) > Math.Abs(Vector.Dot(along, cs.AxisX.Cross(cs.AxisY).GetNormal()));
                ArrayList face = collisionPlane && atFlange ? primary.GetSolid().Intersect(away, origin) : new ArrayList();
                if (face.Count > 0) origin = (Point)face[0];
            }
            Vector x = new Vector(away - origin).GetNormal();
            Vector up = Math.Abs(x.Z) > 0.999 ? new Vector(1, 0, 0) : new Vector(0, 0, 1);
            return new CoordinateSystem(origin, x, new Vector(up - x * Vector.Dot(x, up)));
        }

        // Connection.Runner and Component.Runner: (re)run the plug-in (the model has deleted the objects of its last run).
        private static bool RunComponent(BaseComponent component)
        {
            Type type = PluginType(component.Name);
            Type dataType = DataType(type);
            bool result;
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => CloseMessageBoxes();
            closer.Start();
            try
            {
                object plugin = dataType == null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, Data(dataType, component));
                if (plugin is ConnectionBase connectionBase)
                {
                    var connection = (Connection)component;
                    connectionBase.Primary = connection.GetPrimaryObject().Identifier;
                    foreach (ModelObject secondary in connection.GetSecondaryObjects()) connectionBase.Secondaries.Add(secondary.Identifier);
                    new Model().GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane());
                    bool collisionPlane = type.GetCustomAttributes(typeof(PositionTypeAttribute), false).Cast<PositionTypeAttribute>().Any(a => a.Type == PositionTypeEnum.COLLISION_PLANE);
                    new Model().GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane(ConnectionSystem(connection, collisionPlane)));
                    result = connectionBase.Run();
                }
                else
                {
                    var pluginBase = (PluginBase)plugin;
                    if (!Inputs.TryGetValue(component.Identifier.ID, out List<InputDefinition> input))
                    {
                        try { Inputs[component.Identifier.ID] = input = pluginBase.DefineInput(); }
                        catch (ApplicationException e) when (e.Message == "User interrupt")
                        {
                            component.Delete();
                            Output.WriteLine("plug-in " + component.Name + " did not run: the picks stopped (" + e.Message + ")");
                            return false;
                        }
                    }
                    result = pluginBase.Run(input);
                }
            }
            finally
            {
                closer.Dispose();
            }
            Output.WriteLine("plug-in " + component.Name + " ran: " + result);
            return result;
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.GetType().Name.Contains("MessageBox")) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Output.WriteLine("MessageBox: " + form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                form.Close();
            }
        }

        private static string P(Point p) { return string.Format(Inv, "({0:0.##}, {1:0.##}, {2:0.##})", p.X, p.Y, p.Z); }

        private static string Id(ModelObject o) { return o == null ? "-" : "#" + o.Identifier.ID; }

        /// <summary>Prints every model object.</summary>
        public static void PrintModel()
        {
            ModelObjectEnumerator all = new Model().GetModelObjectSelector().GetAllObjects();
            while (all.MoveNext())
            {
                ModelObject o = all.Current;
                string text = Id(o) + " " + o.GetType().Name;
                if (o is Part part)
                {
                    text += " name=" + part.Name + " profile=" + part.Profile.ProfileString + " material=" + part.Material.MaterialString + " class=" + part.Class;
                    if (o is Beam beam) text += " points=" + P(beam.StartPoint) + "-" + P(beam.EndPoint);
                    else if (o is ContourPlate plate) text += " contour=" + string.Join(" ", plate.Contour.ContourPoints.Cast<Point>().Select(P));
                    else if (o is PolyBeam polyBeam) text += " contour=" + string.Join(" ", polyBeam.Contour.ContourPoints.Cast<Point>().Select(P));
                }
                else if (o is BoltGroup bolts)
                    text += " standard=" + bolts.BoltStandard + " size=" + bolts.BoltSize.ToString(Inv) + " to=" + Id(bolts.PartToBoltTo) + " bolted=" + Id(bolts.PartToBeBolted)
                        + " positions=" + string.Join(" ", bolts.BoltPositions.Cast<Point>().Select(P));
                else if (o is BaseWeld weld) text += " main=" + Id(weld.MainObject) + " secondary=" + Id(weld.SecondaryObject);
                else if (o is BooleanPart cut) text += " father=" + Id(cut.Father) + " operative=" + Id(cut.OperativePart);
                else if (o is Fitting fitting) text += " father=" + Id(fitting.Father) + " plane=" + P(fitting.Plane.Origin);
                else if (o is CutPlane plane) text += " father=" + Id(plane.Father) + " plane=" + P(plane.Plane.Origin);
                else if (o is Connection connection) text += " name=" + connection.Name + " primary=" + Id(connection.GetPrimaryObject());
                else if (o is Component component) text += " name=" + component.Name;
                Output.WriteLine(text);
            }
        }

        /// <summary>Creates the [PluginUserInterface] dialog of this (class) name, not shown.</summary>
        public static PluginFormBase OpenDialog(string assemblyPath, string name)
        {
            Type type = Load(assemblyPath).GetTypes().First(t => typeof(PluginFormBase).IsAssignableFrom(t) && (t.Name == name || t.FullName == name));
            return (PluginFormBase)Activator.CreateInstance(type);
        }

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "run")
            {
                Run(args[1], args[2], Console.Out);
                return 0;
            }
            if ((args.Length == 3 || args.Length == 4) && args[0] == "dialog")
            {
                // With an input file the plug-in runs first and its connection (component) is selected, so Modify and Get reach it.
                if (args.Length == 4)
                {
                    Load(args[1]);
                    new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new ArrayList { Insert(args[3])[0] });
                }
                Application.Run(OpenDialog(args[1], args[2]));
                if (args.Length == 4) PrintModel();
                return 0;
            }
            Console.Error.WriteLine("usage: ModelHost run <plug-in assembly> <input file> | dialog <assembly> <dialog name> [<input file>]");
            return 2;
        }
    }
}
