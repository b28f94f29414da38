/*
 * Wraps a set of model-UI types that are loaded at run time through reflection, so callers can use
 * them as ordinary C# classes without a compile-time reference. Every class holds the wrapped
 * instance in its ob field and the matching runtime Type in a static t field, which is resolved by
 * full name from GetPath.asmM. Each property and method looks up its member by name on t on every
 * call and invokes it on ob. Wrapper arguments are unwrapped to their ob before the call, and
 * wrapper-typed results are returned as new wrappers such as Point, View or ModelObjectEnumerator.
 * Local enums cross the boundary by numeric value, and the (object ob) constructors let one
 * wrapper adopt the raw result of another, as View.GetClipPlanes does with ClipPlaneCollection.
 */
using System;
using System.Collections;
using System.Reflection;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    /// <summary>
    /// Forwards a clip plane's Location, UpVector and View to the runtime object, and forwards
    /// Insert, Modify and Delete to it. Every getter builds a new wrapper around whatever the
    /// runtime property returns.
    /// </summary>
    public class ClipPlane
    {
        /// <summary>
        /// The wrapped runtime instance that every member forwards to; reflective calls on instance
        /// members throw if it is null.
        /// </summary>
        public object ob;
        /// <summary>
        /// Set once, when the class is first used, from GetPath.asmM by full type name; every
        /// property and method lookup below goes through it.
        /// </summary>
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.ClipPlane");
        public ClipPlane()
        {
            // The empty argument array makes Activator pick the runtime type's parameterless
            // constructor.
            ob = Activator.CreateInstance(t, new object[] {});
        }
        /// <summary>
        /// Adopts an existing runtime object without checking its type; getters elsewhere, such as
        /// ViewCamera.View, build wrappers this way.
        /// </summary>
        public ClipPlane(object ob)
        {
            this.ob = ob;
        }
        public Point Location
        {
            get
            {
                return (new Point(t.GetProperty("Location").GetValue(ob, null)));
            }
            set
            {
                // The Point's ob is passed, so assigning null throws NullReferenceException before
                // the reflective call is made.
                t.GetProperty("Location").SetValue(ob, value.ob, null);
            }
        }
        public Vector UpVector
        {
            get
            {
                return (new Vector(t.GetProperty("UpVector").GetValue(ob, null)));
            }
            set
            {
                // The Vector is cast to Point to reach its ob field, and that raw object is what
                // gets stored.
                t.GetProperty("UpVector").SetValue(ob, ((Point)value).ob, null);
            }
        }
        public View View
        {
            get
            {
                return (new View(t.GetProperty("View").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("View").SetValue(ob, value.ob, null);
            }
        }
        public bool Delete()
        {
            // A name-only lookup, with no parameter types given; the runtime call's boxed bool is
            // unboxed and returned unchanged.
            MethodInfo methodInfo = t.GetMethod("Delete");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool Insert()
        {
            // Insert, Delete and Modify each look up their method again on every call; nothing is
            // cached between calls.
            MethodInfo methodInfo = t.GetMethod("Insert");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool Modify()
        {
            MethodInfo methodInfo = t.GetMethod("Modify");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Implements ICollection by forwarding each member to the runtime collection; it keeps no
    /// items of its own.
    /// </summary>
    public sealed class ClipPlaneCollection : ICollection, IEnumerable
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.ClipPlaneCollection");
        public ClipPlaneCollection()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public ClipPlaneCollection(object ob)
        {
            this.ob = ob;
        }
        public void CopyTo(Array array,int index)
        {
            // The array and the start index go unchanged to the runtime CopyTo, so the elements
            // copied are raw runtime objects, not ClipPlane wrappers.
            MethodInfo methodInfo = t.GetMethod("CopyTo");
            object[] args = new object[2]{array,index};
            methodInfo.Invoke(ob, args);
        }
        public int Count
        {
            get
            {
                return (int)t.GetProperty("Count").GetValue(ob, null);
            }
        }
        public bool IsSynchronized
        {
            get
            {
                return (bool)t.GetProperty("IsSynchronized").GetValue(ob, null);
            }
        }
        public object SyncRoot
        {
            get
            {
                // The runtime SyncRoot is returned as is, so a lock taken on it is a lock on the
                // runtime collection's object.
                return t.GetProperty("SyncRoot").GetValue(ob, null);
            }
        }
        public IEnumerator GetEnumerator()
        {
            // The runtime enumerator is returned unchanged, so foreach yields raw objects; wrap
            // each one with new ClipPlane(item) to use the ClipPlane members.
            MethodInfo methodInfo = t.GetMethod("GetEnumerator");
            object[] args = new object[]{};
            return (IEnumerator)methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Keeps red, green, blue and transparency as doubles on the runtime object; each getter
    /// unboxes a double and each setter boxes the value back.
    /// </summary>
    public sealed class Color
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Color");
        public Color()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public Color(object ob)
        {
            this.ob = ob;
        }
        public Color(double Red,double Green,double Blue)
        {
            // MyOperation.GetTypes builds the type array from the three boxed doubles, and that
            // array picks the runtime constructor; the same values are then passed in the same
            // order.
            ConstructorInfo constructorInfo = t.GetConstructor(Tekla.Structures.MyOperation.GetTypes(new object[]{Red,Green,Blue}));
            object[] parameters = new object[]{Red,Green,Blue};
            ob = constructorInfo.Invoke(parameters);
        }
        public Color(double Red,double Green,double Blue,double Transparency)
        {
            // The four-value form appends Transparency last, matching the order used in the type
            // lookup.
            ConstructorInfo constructorInfo = t.GetConstructor(Tekla.Structures.MyOperation.GetTypes(new object[]{Red,Green,Blue,Transparency}));
            object[] parameters = new object[]{Red,Green,Blue,Transparency};
            ob = constructorInfo.Invoke(parameters);
        }
        public double Blue
        {
            get
            {
                return (double)t.GetProperty("Blue").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("Blue").SetValue(ob, value, null);
            }
        }
        public double Green
        {
            get
            {
                return (double)t.GetProperty("Green").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("Green").SetValue(ob, value, null);
            }
        }
        public double Red
        {
            get
            {
                return (double)t.GetProperty("Red").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("Red").SetValue(ob, value, null);
            }
        }
        public double Transparency
        {
            get
            {
                return (double)t.GetProperty("Transparency").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("Transparency").SetValue(ob, value, null);
            }
        }
    }
    /// <summary>
    /// Forwards drawing calls to the runtime drawer. Each method unwraps its Point, LineSegment,
    /// Mesh and Color arguments to their ob and returns the runtime call's bool.
    /// </summary>
    public sealed class GraphicsDrawer
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.GraphicsDrawer");
        public GraphicsDrawer()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public GraphicsDrawer(object ob)
        {
            this.ob = ob;
        }
        public bool DrawLineSegment(LineSegment LineSegment,Color Color)
        {
            // DrawLineSegment has two overloads here, so the lookup is narrowed by the runtime
            // types of the unwrapped arguments; a null LineSegment or Color throws
            // NullReferenceException while this type array is built.
            MethodInfo methodInfo = t.GetMethod("DrawLineSegment", new Type[]{LineSegment.ob.GetType(),Color.ob.GetType()});
            object[] args = new object[2]{LineSegment.ob,Color.ob};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool DrawLineSegment(Point Point1,Point Point2,Color Color)
        {
            // In the three-argument form, the types of both points and the colour select the
            // point-pair overload, and the argument order must match the type array.
            MethodInfo methodInfo = t.GetMethod("DrawLineSegment", new Type[]{Point1.ob.GetType(),Point2.ob.GetType(),Color.ob.GetType()});
            object[] args = new object[3]{Point1.ob,Point2.ob,Color.ob};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool DrawMeshLines(Mesh Mesh,Color Color)
        {
            // Found by name only; the Mesh and the Color are passed as their ob objects.
            MethodInfo methodInfo = t.GetMethod("DrawMeshLines");
            object[] args = new object[2]{Mesh.ob,Color.ob};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool DrawMeshSurface(Mesh Mesh,Color Color)
        {
            MethodInfo methodInfo = t.GetMethod("DrawMeshSurface");
            object[] args = new object[2]{Mesh.ob,Color.ob};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool DrawText(Point Location,string Text,Color Color)
        {
            MethodInfo methodInfo = t.GetMethod("DrawText");
            // Text goes through as a plain string, while Location and Color are unwrapped to their
            // ob.
            object[] args = new object[3]{Location.ob,Text,Color.ob};
            return (bool)methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Wraps a mesh built either from three lists or step by step. AddPoint returns an int from the
    /// runtime call, while AddTriangle and AddLine take int indices.
    /// </summary>
    public sealed class Mesh
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Mesh");
        public Mesh()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public Mesh(object ob)
        {
            this.ob = ob;
        }
        public Mesh(ArrayList Points,ArrayList Triangles,ArrayList Lines)
        {
            // The constructor is chosen from the types of the three caller lists via
            // MyOperation.GetTypes before any conversion; the lists passed afterwards are also
            // ArrayLists.
            ConstructorInfo constructorInfo = t.GetConstructor(Tekla.Structures.MyOperation.GetTypes(new object[]{Points,Triangles,Lines}));
            ArrayList points_ob=new ArrayList();
            // Each point item goes through MyOperation.SetPoints_ob, and the results are kept in
            // the original order; a null Points list throws here.
            foreach (object item in Points)
            {
                object o = item;
                points_ob.Add(MyOperation.SetPoints_ob(o));
            }
            ArrayList lines_ob=new ArrayList();
            // Lines get the same per-item treatment through MyOperation.SetLines_ob, while
            // Triangles is passed on unconverted.
            foreach (object item in Lines)
            {
                var o = item;
                lines_ob.Add(MyOperation.SetLines_ob(o));
            }
            object[] parameters = new object[]{points_ob,Triangles,lines_ob};
            ob = constructorInfo.Invoke(parameters);
        }
        public ArrayList Lines
        {
            get
            {
                // Returned as the runtime ArrayList with its items left unwrapped, unlike Points.
                return (ArrayList)t.GetProperty("Lines").GetValue(ob, null);
            }
        }
        public ArrayList Points
        {
            get
            {
                // Builds a new list on every read and wraps each raw runtime point in a
                // Geometry3d.Point; adding to or removing from the returned list does not change
                // the mesh's own list.
                var points_ob=((ArrayList)t.GetProperty("Points").GetValue(ob, null));
                ArrayList points=new ArrayList();
                foreach (var item in points_ob)
                {
                    points.Add(new Tekla.Structures.Geometry3d.Point(item));
                }
                return (points);
            }
        }
        public ArrayList Triangles
        {
            get
            {
                return (ArrayList)t.GetProperty("Triangles").GetValue(ob, null);
            }
        }
        public void AddLine(int Index1,int Index2)
        {
            MethodInfo methodInfo = t.GetMethod("AddLine");
            // Both indices are boxed and forwarded without any range check in this wrapper.
            object[] args = new object[2]{Index1,Index2};
            methodInfo.Invoke(ob, args);
        }
        public int AddPoint(Point Point)
        {
            MethodInfo methodInfo = t.GetMethod("AddPoint");
            // The Point is passed as its ob, and the runtime call's int is unboxed and returned.
            object[] args = new object[1]{Point.ob};
            return (int)methodInfo.Invoke(ob, args);
        }
        public void AddTriangle(int Index1,int Index2,int Index3)
        {
            MethodInfo methodInfo = t.GetMethod("AddTriangle");
            // The three ints are forwarded in the order given.
            object[] args = new object[3]{Index1,Index2,Index3};
            methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Reads the current selection as a ModelObjectEnumerator and sets a new selection from a list
    /// of ModelObject wrappers.
    /// </summary>
    public class ModelObjectSelector
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.ModelObjectSelector");
        public ModelObjectSelector()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public ModelObjectSelector(object ob)
        {
            this.ob = ob;
        }
        public ModelObjectEnumerator GetSelectedObjects()
        {
            MethodInfo methodInfo = t.GetMethod("GetSelectedObjects");
            object[] args = new object[]{};
            // The runtime result is adopted by a new ModelObjectEnumerator rather than copied into
            // a list.
            return (new ModelObjectEnumerator(methodInfo.Invoke(ob, args)));
        }
        public bool Select(ArrayList ModelObjects)
        {
            // The overload that takes a single ArrayList is requested explicitly by its parameter
            // type.
            MethodInfo methodInfo = t.GetMethod("Select", new Type[]{typeof(ArrayList)});
            ArrayList ModelObjects_ob=new ArrayList();
            foreach (object item in ModelObjects)
            {
                // Each item is cast with as to ModelObject and read through
                // Tekla.Structures.Model.Object to get its ob. An item that is not a ModelObject
                // becomes null and throws NullReferenceException here, before the runtime Select
                // runs.
                ModelObjects_ob.Add(((Tekla.Structures.Model.Object)(item as ModelObject)).ob);
            }
            object[] args = new object[1]{ModelObjects_ob};
            return (bool)methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Steps through views with MoveNext, Reset and Current, forwarding each call. It has no
    /// GetEnumerator, so it is driven with an explicit while loop rather than foreach.
    /// </summary>
    public sealed class ModelViewEnumerator
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.ModelViewEnumerator");
        public ModelViewEnumerator()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public ModelViewEnumerator(object ob)
        {
            this.ob = ob;
        }
        public View Current
        {
            get
            {
                // Each read makes a separate View wrapper, so two reads give two distinct wrapper
                // instances.
                return (new View(t.GetProperty("Current").GetValue(ob, null)));
            }
        }
        public int Count
        {
            get
            {
                return (int)t.GetProperty("Count").GetValue(ob, null);
            }
            set
            {
                // Count is writable here, and the value is passed straight to the runtime
                // property.
                t.GetProperty("Count").SetValue(ob, value, null);
            }
        }
        public bool MoveNext()
        {
            MethodInfo methodInfo = t.GetMethod("MoveNext");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public void Reset()
        {
            MethodInfo methodInfo = t.GetMethod("Reset");
            object[] args = new object[]{};
            methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Runs interactive picks through the runtime picker. Each overload that takes a Prompt string
    /// mirrors the one without it, and point-list results are rebuilt item by item as
    /// Geometry3d.Point.
    /// </summary>
    public sealed class Picker
    {
        /// <summary>
        /// These local enums reach the runtime by numeric value through Enum.ToObject, so their
        /// member order must match the runtime enums; PICK_ONE_PART is 1 here.
        /// </summary>
        public enum PickObjectEnum
        {
            PICK_ONE_OBJECT, 
            PICK_ONE_PART, 
            PICK_ONE_WELD, 
            PICK_ONE_BOLTGROUP, 
            PICK_ONE_REINFORCEMENT
        };
        public enum PickObjectsEnum
        {
            PICK_N_OBJECTS, 
            PICK_N_PARTS, 
            PICK_N_WELDS, 
            PICK_N_BOLTGROUPS, 
            PICK_N_REINFORCEMENTS
        };
        public enum PickPointEnum
        {
            PICK_ONE_POINT, 
            PICK_TWO_POINTS, 
            PICK_POLYGON, 
            PICK_LINE, 
            PICK_FACE
        };
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Picker");
        /// <summary>
        /// Nested runtime enums are found through the Outer+Inner reflection name form; these types
        /// serve both for overload lookup and as the target of Enum.ToObject.
        /// </summary>
        public static System.Type t_PickObjectEnum = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Picker+PickObjectEnum");
        public static System.Type t_PickPointEnum = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Picker+PickPointEnum");
        public static System.Type t_PickObjectsEnum = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Picker+PickObjectsEnum");
        public Picker()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public Picker(object ob)
        {
            this.ob = ob;
        }
        public PickInput PickFace()
        {
            // The empty Type array selects the parameterless PickFace rather than the string
            // overload.
            MethodInfo methodInfo = t.GetMethod("PickFace", new Type[] {});
            object[] args = new object[]{};
            // The runtime result is adopted by a new PickInput.
            return (new PickInput(methodInfo.Invoke(ob, args)));
        }
        public PickInput PickFace(string Prompt)
        {
            MethodInfo methodInfo = t.GetMethod("PickFace", new Type[]{typeof(System.String)});
            object[] args = new object[1]{Prompt};
            return (new PickInput(methodInfo.Invoke(ob, args)));
        }
        public ArrayList PickLine()
        {
            MethodInfo methodInfo = t.GetMethod("PickLine", new Type[] {});
            object[] args = new object[]{};
            // The result is cast to ArrayList and each item is wrapped in a new Geometry3d.Point;
            // a null result throws when the foreach starts.
            var pickline_ob=((ArrayList)methodInfo.Invoke(ob, args));
            ArrayList pickline=new ArrayList();
            foreach (var item in pickline_ob)
            {
                pickline.Add(new Tekla.Structures.Geometry3d.Point(item));
            }
            return (pickline);
        }
        public ArrayList PickLine(string Prompt)
        {
            MethodInfo methodInfo = t.GetMethod("PickLine", new Type[]{typeof(System.String)});
            object[] args = new object[1]{Prompt};
            var pickline_ob=((ArrayList)methodInfo.Invoke(ob, args));
            ArrayList pickline=new ArrayList();
            foreach (var item in pickline_ob)
            {
                pickline.Add(new Tekla.Structures.Geometry3d.Point(item));
            }
            return (pickline);
        }
        public ModelObject PickObject(PickObjectEnum Enum)
        {
            MethodInfo methodInfo = t.GetMethod("PickObject", new Type[]{t_PickObjectEnum});
            // Enum.ToObject converts by number: PICK_ONE_PART, which is 1, becomes the runtime
            // PickObjectEnum member whose value is 1.
            object[] args = new object[1]{System.Enum.ToObject(t_PickObjectEnum, Enum)};
            // The raw picked object is passed to MyOperation.SetModelObject, and whatever that
            // returns is the ModelObject given back.
            return (Tekla.Structures.Model.MyOperation.SetModelObject(methodInfo.Invoke(ob, args)));
        }
        public ModelObject PickObject(PickObjectEnum Enum,string Prompt)
        {
            MethodInfo methodInfo = t.GetMethod("PickObject", new Type[]{t_PickObjectEnum,typeof(System.String)});
            object[] args = new object[2]{System.Enum.ToObject(t_PickObjectEnum, Enum),Prompt};
            return (Tekla.Structures.Model.MyOperation.SetModelObject(methodInfo.Invoke(ob, args)));
        }
        public ModelObjectEnumerator PickObjects(PickObjectsEnum Enum)
        {
            MethodInfo methodInfo = t.GetMethod("PickObjects", new Type[]{t_PickObjectsEnum});
            object[] args = new object[1]{System.Enum.ToObject(t_PickObjectsEnum, Enum)};
            // The runtime enumerator is wrapped, not read out, so the picked objects are walked
            // through the returned ModelObjectEnumerator.
            return (new ModelObjectEnumerator(methodInfo.Invoke(ob, args)));
        }
        public ModelObjectEnumerator PickObjects(PickObjectsEnum Enum,string Prompt)
        {
            MethodInfo methodInfo = t.GetMethod("PickObjects", new Type[]{t_PickObjectsEnum,typeof(System.String)});
            object[] args = new object[2]{System.Enum.ToObject(t_PickObjectsEnum, Enum),Prompt};
            return (new ModelObjectEnumerator(methodInfo.Invoke(ob, args)));
        }
        public Point PickPoint()
        {
            MethodInfo methodInfo = t.GetMethod("PickPoint", new Type[] {});
            object[] args = new object[]{};
            // The single runtime point is wrapped in a new Point.
            return (new Point(methodInfo.Invoke(ob, args)));
        }
        public Point PickPoint(string Prompt)
        {
            MethodInfo methodInfo = t.GetMethod("PickPoint", new Type[]{typeof(System.String)});
            object[] args = new object[1]{Prompt};
            return (new Point(methodInfo.Invoke(ob, args)));
        }
        public ArrayList PickPoints(PickPointEnum Enum)
        {
            MethodInfo methodInfo = t.GetMethod("PickPoints", new Type[]{t_PickPointEnum});
            object[] args = new object[1]{System.Enum.ToObject(t_PickPointEnum, Enum)};
            // Same rebuild as PickLine: each runtime item becomes a new Geometry3d.Point in a
            // fresh list, in the same order.
            var pickpoints_ob=((ArrayList)methodInfo.Invoke(ob, args));
            ArrayList pickpoints=new ArrayList();
            foreach (var item in pickpoints_ob)
            {
                pickpoints.Add(new Tekla.Structures.Geometry3d.Point(item));
            }
            return (pickpoints);
        }
        public ArrayList PickPoints(PickPointEnum Enum,string Prompt)
        {
            MethodInfo methodInfo = t.GetMethod("PickPoints", new Type[]{t_PickPointEnum,typeof(System.String)});
            object[] args = new object[2]{System.Enum.ToObject(t_PickPointEnum, Enum),Prompt};
            var pickpoints_ob=((ArrayList)methodInfo.Invoke(ob, args));
            ArrayList pickpoints=new ArrayList();
            foreach (var item in pickpoints_ob)
            {
                pickpoints.Add(new Tekla.Structures.Geometry3d.Point(item));
            }
            return (pickpoints);
        }
    }
    /// <summary>
    /// Has the same forwarding ICollection shape as ClipPlaneCollection; Picker.PickFace returns
    /// instances of it.
    /// </summary>
    public sealed class PickInput : ICollection, IEnumerable
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.PickInput");
        public PickInput()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public PickInput(object ob)
        {
            this.ob = ob;
        }
        public IEnumerator GetEnumerator()
        {
            MethodInfo methodInfo = t.GetMethod("GetEnumerator");
            object[] args = new object[]{};
            // The runtime enumerator is passed back unchanged, so the items are raw runtime
            // objects.
            return (IEnumerator)methodInfo.Invoke(ob, args);
        }
        public void CopyTo(Array array,int index)
        {
            MethodInfo methodInfo = t.GetMethod("CopyTo");
            object[] args = new object[2]{array,index};
            methodInfo.Invoke(ob, args);
        }
        public int Count
        {
            get
            {
                return (int)t.GetProperty("Count").GetValue(ob, null);
            }
        }
        public bool IsSynchronized
        {
            get
            {
                return (bool)t.GetProperty("IsSynchronized").GetValue(ob, null);
            }
        }
        public object SyncRoot
        {
            get
            {
                return t.GetProperty("SyncRoot").GetValue(ob, null);
            }
        }
    }
    /// <summary>
    /// Keeps a view's settings on the runtime object. Setters write straight to it, and Insert,
    /// Modify, Delete and Select forward the runtime calls of the same names.
    /// </summary>
    public sealed class View
    {
        /// <summary>
        /// These enums also cross to the runtime by numeric value, so their member order must
        /// match; ORTHOGONAL_PROJECTION is 0 and PERSPECTIVE_PROJECTION is 1.
        /// </summary>
        public enum ViewProjectionType
        {
            ORTHOGONAL_PROJECTION, 
            PERSPECTIVE_PROJECTION
        };
        public enum ViewRenderingType
        {
            WIREFRAME_VIEW, 
            RENDERED_VIEW
        };
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.View");
        public View()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public View(object ob)
        {
            this.ob = ob;
        }
        public CoordinateSystem DisplayCoordinateSystem
        {
            get
            {
                return (new CoordinateSystem(t.GetProperty("DisplayCoordinateSystem").GetValue(ob, null)));
            }
            set
            {
                // Setters that take wrappers pass the wrapper's ob, so assigning null throws
                // NullReferenceException.
                t.GetProperty("DisplayCoordinateSystem").SetValue(ob, value.ob, null);
            }
        }
        public Tekla.Structures.Identifier Identifier
        {
            get
            {
                // Each read wraps the runtime value in a new Tekla.Structures.Identifier.
                return (new Tekla.Structures.Identifier(t.GetProperty("Identifier").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("Identifier").SetValue(ob, value.ob, null);
            }
        }
        public string Name
        {
            get
            {
                return (string)t.GetProperty("Name").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("Name").SetValue(ob, value, null);
            }
        }
        public CoordinateSystem ViewCoordinateSystem
        {
            get
            {
                return (new CoordinateSystem(t.GetProperty("ViewCoordinateSystem").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("ViewCoordinateSystem").SetValue(ob, value.ob, null);
            }
        }
        public double ViewDepthDown
        {
            get
            {
                return (double)t.GetProperty("ViewDepthDown").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("ViewDepthDown").SetValue(ob, value, null);
            }
        }
        public double ViewDepthUp
        {
            get
            {
                return (double)t.GetProperty("ViewDepthUp").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("ViewDepthUp").SetValue(ob, value, null);
            }
        }
        public ViewProjectionType ViewProjection
        {
            get
            {
                // The boxed runtime enum is unboxed directly to the local enum, which relies on
                // both enums sharing numeric values and underlying type.
                return (ViewProjectionType)t.GetProperty("ViewProjection").GetValue(ob, null);
            }
            set
            {
                // The runtime property's own type comes from PropertyInfo, so ToObject builds a
                // value of that enum; for example, PERSPECTIVE_PROJECTION, which is 1, becomes the
                // runtime member with value 1.
                t.GetProperty("ViewProjection").SetValue(ob, System.Enum.ToObject(t.GetProperty("ViewProjection").PropertyType, value), null);
            }
        }
        public ViewRenderingType ViewRendering
        {
            get
            {
                return (ViewRenderingType)t.GetProperty("ViewRendering").GetValue(ob, null);
            }
            set
            {
                // Same conversion as ViewProjection; WIREFRAME_VIEW, which is 0, maps to the
                // runtime member with value 0.
                t.GetProperty("ViewRendering").SetValue(ob, System.Enum.ToObject(t.GetProperty("ViewRendering").PropertyType, value), null);
            }
        }
        public AABB WorkArea
        {
            get
            {
                // The runtime work area is wrapped in a new AABB on every read.
                return (new AABB(t.GetProperty("WorkArea").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("WorkArea").SetValue(ob, value.ob, null);
            }
        }
        public ClipPlaneCollection GetClipPlanes()
        {
            MethodInfo methodInfo = t.GetMethod("GetClipPlanes");
            object[] args = new object[]{};
            // The runtime collection is adopted by a new ClipPlaneCollection through its object
            // constructor, so its items stay raw.
            return (new ClipPlaneCollection(methodInfo.Invoke(ob, args)));
        }
        public bool Delete()
        {
            MethodInfo methodInfo = t.GetMethod("Delete");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool Insert()
        {
            MethodInfo methodInfo = t.GetMethod("Insert");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool IsPerspectiveViewProjection()
        {
            MethodInfo methodInfo = t.GetMethod("IsPerspectiveViewProjection");
            object[] args = new object[]{};
            // This queries the runtime view directly rather than comparing the local
            // ViewProjection value.
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool IsVisible()
        {
            MethodInfo methodInfo = t.GetMethod("IsVisible");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool Modify()
        {
            MethodInfo methodInfo = t.GetMethod("Modify");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool Select()
        {
            MethodInfo methodInfo = t.GetMethod("Select");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
    }
    /// <summary>
    /// Forwards camera settings (location, direction and up vectors, field of view, zoom and owning
    /// View) to the runtime object; Modify and Select forward the runtime calls of the same names.
    /// </summary>
    public class ViewCamera
    {
        public object ob;
        public static System.Type t = GetPath.asmM.GetType("Tekla.Structures.Model.UI.ViewCamera");
        public ViewCamera()
        {
            ob = Activator.CreateInstance(t, new object[] {});
        }
        public ViewCamera(object ob)
        {
            this.ob = ob;
        }
        public Vector DirectionVector
        {
            get
            {
                return (new Vector(t.GetProperty("DirectionVector").GetValue(ob, null)));
            }
            set
            {
                // Like UpVector, the Vector is cast to Point to reach the ob that is stored.
                t.GetProperty("DirectionVector").SetValue(ob, ((Point)value).ob, null);
            }
        }
        public double FieldOfView
        {
            get
            {
                return (double)t.GetProperty("FieldOfView").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("FieldOfView").SetValue(ob, value, null);
            }
        }
        public Point Location
        {
            get
            {
                return (new Point(t.GetProperty("Location").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("Location").SetValue(ob, value.ob, null);
            }
        }
        public Vector UpVector
        {
            get
            {
                return (new Vector(t.GetProperty("UpVector").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("UpVector").SetValue(ob, ((Point)value).ob, null);
            }
        }
        public View View
        {
            get
            {
                // The owning view comes back as a new View wrapper on every read.
                return (new View(t.GetProperty("View").GetValue(ob, null)));
            }
            set
            {
                t.GetProperty("View").SetValue(ob, value.ob, null);
            }
        }
        public double ZoomFactor
        {
            get
            {
                return (double)t.GetProperty("ZoomFactor").GetValue(ob, null);
            }
            set
            {
                t.GetProperty("ZoomFactor").SetValue(ob, value, null);
            }
        }
        public bool Modify()
        {
            // Looked up by name with no arguments; the runtime bool is unboxed and returned.
            MethodInfo methodInfo = t.GetMethod("Modify");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
        public bool Select()
        {
            MethodInfo methodInfo = t.GetMethod("Select");
            object[] args = new object[]{};
            return (bool)methodInfo.Invoke(ob, args);
        }
    }
}
