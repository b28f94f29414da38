/*
 * Lets callers use 3D geometry types resolved at run time through GetPath.asmT, without a
 * compile-time reference to them. Each class keeps the real object in ob and its runtime type in
 * the static field t, which is looked up by full name. Properties, methods, constructors and
 * operators find the matching member by name with reflection on every call. They pass in the ob
 * values of their wrapper arguments, invoke the member, and wrap any returned object in a new
 * wrapper. Nothing is cached, so each call repeats the lookup. Any wrapper argument must be
 * non-null, because its ob is read before the call.
 */
using System;
using s = System;
using st = System.Type;

namespace Tekla.Structures.Geometry3d
{
    /// <summary>
    /// Box wrapper whose corner points travel as Point wrappers and whose tests and additions run
    /// on the wrapped box.
    /// </summary>
    public class AABB
    {
        /// <summary>
        /// Set once when the class is first used and read by every member below; if the lookup
        /// yields null, every later call on t throws NullReferenceException.
        /// </summary>
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.AABB");
        /// <summary>
        /// The wrapped instance that every member acts on; other wrappers read it when this box is
        /// passed to them as an argument.
        /// </summary>
        public object ob;
        public Point MaxPoint
        {
            // Each read builds a new Point wrapper around what the underlying MaxPoint property
            // returns, rather than keeping one wrapper per corner.
            get { return (new Point(t.GetProperty("MaxPoint").GetValue(ob, null))); }
            // The setter passes value.ob straight through, so a null Point throws
            // NullReferenceException before reflection runs.
            set { t.GetProperty("MaxPoint").SetValue(ob, value.ob, null); }
        }
        public Point MinPoint
        {
            get { return (new Point(t.GetProperty("MinPoint").GetValue(ob, null))); }
            set { t.GetProperty("MinPoint").SetValue(ob, value.ob, null); }
        }
        public AABB()
        {
            // Activator.CreateInstance needs a public parameterless constructor on t and throws
            // MissingMethodException without one.
            ob = s.Activator.CreateInstance(t);
        }
        public AABB(object ob)
        {
            // Wraps an existing object without checking its type; reflection results are turned
            // back into wrappers this way, and a null ob is accepted.
            this.ob = ob;
        }
        public AABB(AABB AABB)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // The constructor is chosen from the type array MyOperation.GetTypes builds from the
            // source box's ob; if none matches, GetConstructor returns null and the Invoke below
            // throws NullReferenceException.
            ConstructorInfo1 = t.GetConstructor(MyOperation.GetTypes(new object[] { AABB.ob }));
            object[] arguments1 = new object[1];
            arguments1[0] = AABB.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public AABB(Point MinPoint, Point MaxPoint)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // The two objects go in the order MinPoint then MaxPoint, both for the type lookup and
            // for the argument array, so the signature found and the values passed line up.
            ConstructorInfo1 = t.GetConstructor(MyOperation.GetTypes(new object[] { MinPoint.ob, MaxPoint.ob }));
            object[] arguments1 = new object[2];
            arguments1[0] = MinPoint.ob;
            arguments1[1] = MaxPoint.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public bool Collide(AABB Other)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Lookup by name alone throws AmbiguousMatchException if t has more than one public
            // Collide; the result is unboxed as Boolean, so the target method must return bool.
            MethodInfo1 = t.GetMethod("Collide");
            object[] arguments1 = new object[1];
            arguments1[0] = Other.ob;
            // An exception thrown inside the target method reaches the caller wrapped in
            // TargetInvocationException.
            return (Boolean)MethodInfo1.Invoke(ob, arguments1);
        }
        public Point GetCenterPoint()
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("GetCenterPoint");
            // An empty argument array is what Invoke expects for a method without parameters.
            object[] arguments1 = new object[0];
            return new Point(MethodInfo1.Invoke(ob, arguments1));
        }
        public bool IsInside(Point PO1)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Unlike Collide, IsInside is looked up with the argument's runtime type, so the Point
            // and LineSegment overloads on t are told apart; a name-only lookup would be ambiguous
            // here.
            MethodInfo1 = t.GetMethod("IsInside", new st[] { PO1.ob.GetType() });
            object[] arguments1 = new object[1];
            arguments1[0] = PO1.ob;
            return (Boolean)MethodInfo1.Invoke(ob, arguments1);
        }
        public bool IsInside(LineSegment LineSegment)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("IsInside", new st[] { LineSegment.ob.GetType() });
            object[] arguments1 = new object[1];
            arguments1[0] = LineSegment.ob;
            return (Boolean)MethodInfo1.Invoke(ob, arguments1);
        }
        public static AABB operator +(AABB AABB1, AABB AABB2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Operators are found by their metadata name op_Addition plus both operand types, and
            // invoked with a null target because they are static.
            MethodInfo1 = t.GetMethod("op_Addition", new st[] { AABB1.ob.GetType(), AABB2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = AABB1.ob;
            arguments1[1] = AABB2.ob;
            return new AABB(MethodInfo1.Invoke(null, arguments1));
        }
        public static AABB operator +(AABB AABB, Point Point)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Box plus point selects the op_Addition whose second parameter has the point's type,
            // so this overload and the box-plus-box one resolve to different target methods.
            MethodInfo1 = t.GetMethod("op_Addition", new st[] { AABB.ob.GetType(), Point.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = AABB.ob;
            arguments1[1] = Point.ob;
            return new AABB(MethodInfo1.Invoke(null, arguments1));
        }
        public static AABB operator +(Point Point, AABB AABB)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Operand order is part of the signature, so Point + AABB needs an op_Addition(Point,
            // AABB) on t, distinct from the AABB + Point form above.
            MethodInfo1 = t.GetMethod("op_Addition", new st[] { Point.ob.GetType(), AABB.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Point.ob;
            arguments1[1] = AABB.ob;
            return new AABB(MethodInfo1.Invoke(null, arguments1));
        }
    }
    /// <summary>
    /// Wraps a coordinate system given by an origin and two axis vectors, all read and written
    /// through property reflection.
    /// </summary>
    public class CoordinateSystem
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.CoordinateSystem");
        public object ob;
        public Point Origin
        {
            get { return (new Point(t.GetProperty("Origin").GetValue(ob, null))); }
            // Each setter copies the argument's ob into the underlying object; reading the
            // property again yields a new wrapper, not the one assigned.
            set { t.GetProperty("Origin").SetValue(ob, value.ob, null); }
        }
        public Vector AxisX
        {
            get { return (new Vector(t.GetProperty("AxisX").GetValue(ob, null))); }
            set { t.GetProperty("AxisX").SetValue(ob, value.ob, null); }
        }
        public Vector AxisY
        {
            get { return (new Vector(t.GetProperty("AxisY").GetValue(ob, null))); }
            set { t.GetProperty("AxisY").SetValue(ob, value.ob, null); }
        }
        public CoordinateSystem()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public CoordinateSystem(Point Origin, Vector AxisX, Vector AxisY)
        {
            // Builds a default system first, then sets Origin, AxisX and AxisY in that order; a
            // null argument throws at value.ob after the earlier properties are already set,
            // leaving ob partly configured.
            ob = s.Activator.CreateInstance(t);
            this.Origin = Origin;
            this.AxisX = AxisX;
            this.AxisY = AxisY;
        }
        public CoordinateSystem(object ob)
        {
            this.ob = ob;
        }
    }
    /// <summary>
    /// Static distance helpers: each forwards its wrapped arguments to the static method of the
    /// same name on t and unboxes the result as Double.
    /// </summary>
    public static class Distance
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Distance");
        public static Double PointToLine(Point Point, Line Line)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Name-only lookup; a second public PointToLine on t would make GetMethod throw
            // AmbiguousMatchException, and a missing one makes Invoke throw
            // NullReferenceException.
            MethodInfo1 = t.GetMethod("PointToLine");
            object[] arguments1 = new object[2];
            arguments1[0] = Point.ob;
            arguments1[1] = Line.ob;
            // Invoke gets a null target because the method is static; the Double cast needs the
            // boxed result to be exactly a double.
            return (Double)MethodInfo1.Invoke(null, arguments1);
        }
        public static Double PointToLineSegment(Point Point, LineSegment LineSegment)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("PointToLineSegment");
            object[] arguments1 = new object[2];
            arguments1[0] = Point.ob;
            arguments1[1] = LineSegment.ob;
            return (Double)MethodInfo1.Invoke(null, arguments1);
        }
        public static Double PointToPlane(Point Point, GeometricPlane Plane)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // The plane goes second, matching the argument order expected by the target
            // PointToPlane.
            MethodInfo1 = t.GetMethod("PointToPlane");
            object[] arguments1 = new object[2];
            arguments1[0] = Point.ob;
            arguments1[1] = Plane.ob;
            return (Double)MethodInfo1.Invoke(null, arguments1);
        }
        public static Double PointToPoint(Point Point1, Point Point2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Point1 and Point2 go in that order; the result is returned as the target computes
            // it, with no tolerance applied here.
            MethodInfo1 = t.GetMethod("PointToPoint");
            object[] arguments1 = new object[2];
            arguments1[0] = Point1.ob;
            arguments1[1] = Point2.ob;
            return (Double)MethodInfo1.Invoke(null, arguments1);
        }
    }
    /// <summary>
    /// Plane wrapper that can be built from a coordinate system, from an origin and normal, or from
    /// an origin and two axes.
    /// </summary>
    public class GeometricPlane
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.GeometricPlane");
        public object ob;
        public GeometricPlane()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public GeometricPlane(object ob)
        {
            this.ob = ob;
        }
        public GeometricPlane(CoordinateSystem CoordSys)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // The one-argument constructor is chosen by the types MyOperation.GetTypes gives for
            // CoordSys.ob; with no match, Invoke on a null ConstructorInfo throws
            // NullReferenceException.
            ConstructorInfo1 = t.GetConstructor(MyOperation.GetTypes(new object[] { CoordSys.ob }));
            object[] arguments1 = new object[1];
            arguments1[0] = CoordSys.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public GeometricPlane(Point Origin, Vector Normal)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // Origin then Normal, in the same order for lookup and for the call.
            ConstructorInfo1 = t.GetConstructor(MyOperation.GetTypes(new object[] { Origin.ob, Normal.ob }));
            object[] arguments1 = new object[2];
            arguments1[0] = Origin.ob;
            arguments1[1] = Normal.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public GeometricPlane(Point Origin, Vector Xaxis, Vector Yaxis)
        {
            // The argument array is filled first and reused for MyOperation.GetTypes, so the
            // lookup types come from the same three objects, in the order Origin, Xaxis, Yaxis,
            // that Invoke receives.
            object[] arguments1 = new object[3];
            arguments1[0] = Origin.ob;
            arguments1[1] = Xaxis.ob;
            arguments1[2] = Yaxis.ob;
            st[] types1;
            types1 = MyOperation.GetTypes(arguments1);
            s.Reflection.ConstructorInfo ConstructorInfo1;
            ConstructorInfo1 = t.GetConstructor(types1);
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public Vector Normal
        {
            // Both Normal and GetNormal return a new Vector wrapper; the property goes through the
            // target's Normal property, GetNormal through its method of that name.
            get { return (new Vector(t.GetProperty("Normal").GetValue(ob, null))); }
            set { t.GetProperty("Normal").SetValue(ob, value.ob, null); }
        }
        public Point Origin
        {
            get { return (new Point(t.GetProperty("Origin").GetValue(ob, null))); }
            set { t.GetProperty("Origin").SetValue(ob, value.ob, null); }
        }
        public Vector GetNormal()
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Name-only lookup on an instance method with no arguments; the result is wrapped even
            // if it is null.
            MethodInfo1 = t.GetMethod("GetNormal");
            object[] arguments1 = new object[0];
            return new Vector(MethodInfo1.Invoke(ob, arguments1));
        }
    }
    /// <summary>
    /// Holds tolerance constants as compile-time values of its own, together with a wrapped
    /// instance of the matching type on t.
    /// </summary>
    public class GeometryConstants
    {
        public object ob;
        /// <summary>
        /// These constants are literals in this class and are not read from t; as C# const values
        /// they are copied into calling code when it is compiled.
        /// </summary>
        public const double ANGULAR_EPSILON = 0.00174532925199433D;
        public const double DISTANCE_EPSILON = 0.0001D;
        public const double SCALAR_EPSILON = 1E-13D;
        public GeometryConstants()
        {
            // Creates the wrapped instance only; the constants above do not depend on it.
            ob = s.Activator.CreateInstance(t);
        }
        public GeometryConstants(object ob)
        {
            this.ob = ob;
        }
        /// <summary>
        /// Although declared after the constructors, this static initializer runs before any
        /// instance constructor, so CreateInstance(t) above sees it set.
        /// </summary>
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.GeometryConstants");
    }
    /// <summary>
    /// Static intersection helpers that pass both wrapped arguments, with their runtime types as
    /// the lookup signature, and wrap the result.
    /// </summary>
    public static class Intersection
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Intersection");
        public static Point LineSegmentToPlane(LineSegment LineSegment, GeometricPlane Plane)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // The result is wrapped even when the target returns null, so the caller gets a Point
            // whose ob is null; test result.ob, not the result itself.
            MethodInfo1 = t.GetMethod("LineSegmentToPlane", new st[] { LineSegment.ob.GetType(), Plane.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = LineSegment.ob;
            arguments1[1] = Plane.ob;
            return new Point(MethodInfo1.Invoke(null, arguments1));
        }
        public static LineSegment LineToLine(Line Line1, Line Line2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // The two lines' results come back as a LineSegment wrapper; the same null ob check
            // applies.
            MethodInfo1 = t.GetMethod("LineToLine", new st[] { Line1.ob.GetType(), Line2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Line1.ob;
            arguments1[1] = Line2.ob;
            return new LineSegment(MethodInfo1.Invoke(null, arguments1));
        }
        public static Point LineToPlane(Line Line, GeometricPlane Plane)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Same pattern as LineSegmentToPlane, selected by the Line type in the first position.
            MethodInfo1 = t.GetMethod("LineToPlane", new st[] { Line.ob.GetType(), Plane.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Line.ob;
            arguments1[1] = Plane.ob;
            return new Point(MethodInfo1.Invoke(null, arguments1));
        }
        public static Line PlaneToPlane(GeometricPlane Plane1, GeometricPlane Plane2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Plane-to-plane yields a Line wrapper; a null result from the target still comes back
            // as a wrapper with a null ob.
            MethodInfo1 = t.GetMethod("PlaneToPlane", new st[] { Plane1.ob.GetType(), Plane2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Plane1.ob;
            arguments1[1] = Plane2.ob;
            return new Line(MethodInfo1.Invoke(null, arguments1));
        }
    }
    /// <summary>
    /// Line wrapper built from a segment, two points, or a point and a direction.
    /// </summary>
    public class Line
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Line");
        public object ob;
        public Line()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public Line(object ob)
        {
            this.ob = ob;
        }
        public Line(LineSegment LineSegment)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // Line constructors pass each argument's ob.GetType() directly instead of going
            // through MyOperation.GetTypes; a null ob throws NullReferenceException at GetType.
            ConstructorInfo1 = t.GetConstructor(new st[] { LineSegment.ob.GetType() });
            object[] arguments1 = new object[1];
            arguments1[0] = LineSegment.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public Line(Point p1, Point p2)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // The two-point and point-direction constructors differ only in the second argument's
            // type, so p2.ob's type decides which target constructor is found.
            ConstructorInfo1 = t.GetConstructor(new st[] { p1.ob.GetType(), p2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = p1.ob;
            arguments1[1] = p2.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public Line(Point Point, Vector Direction)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // Point first, Direction second; the direction's type selects this overload over the
            // two-point one.
            ConstructorInfo1 = t.GetConstructor(new st[] { Point.ob.GetType(), Direction.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Point.ob;
            arguments1[1] = Direction.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public Vector Direction
        {
            get { return (new Vector(t.GetProperty("Direction").GetValue(ob, null))); }
            set { t.GetProperty("Direction").SetValue(ob, value.ob, null); }
        }
        public Point Origin
        {
            get { return (new Point(t.GetProperty("Origin").GetValue(ob, null))); }
            set { t.GetProperty("Origin").SetValue(ob, value.ob, null); }
        }
    }
    /// <summary>
    /// Segment wrapper holding two endpoints, with length and direction queries forwarded to t.
    /// </summary>
    public class LineSegment
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.LineSegment");
        public object ob;
        public LineSegment()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public LineSegment(object ob)
        {
            this.ob = ob;
        }
        public LineSegment(Point Point1, Point Point2)
        {
            // Builds a default segment, then sets Point1 and then Point2 through the setters; a
            // null Point throws after any earlier assignment has been made.
            ob = s.Activator.CreateInstance(t);
            this.Point1 = Point1;
            this.Point2 = Point2;
        }
        public Point Point1
        {
            get { return (new Point(t.GetProperty("Point1").GetValue(ob, null))); }
            set { t.GetProperty("Point1").SetValue(ob, value.ob, null); }
        }
        public Point Point2
        {
            get { return (new Point(t.GetProperty("Point2").GetValue(ob, null))); }
            set { t.GetProperty("Point2").SetValue(ob, value.ob, null); }
        }
        public Vector GetDirectionVector()
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Name-only lookup; the result is wrapped in a new Vector each call.
            MethodInfo1 = t.GetMethod("GetDirectionVector");
            object[] arguments1 = new object[0];
            return new Vector(MethodInfo1.Invoke(ob, arguments1));
        }
        public Double Length()
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("Length");
            object[] arguments1 = new object[0];
            // The target's Length result must be a boxed double for this unboxing cast.
            return (Double)MethodInfo1.Invoke(ob, arguments1);
        }
    }
    /// <summary>
    /// Matrix wrapper with element access, transposition, point transformation and multiplication,
    /// all forwarded to t.
    /// </summary>
    public class Matrix
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Matrix");
        public object ob;
        public Matrix()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public Matrix(object ob)
        {
            this.ob = ob;
        }
        public Matrix(Matrix m)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // Copy construction goes through the target constructor that accepts m.ob's type, as
            // given by MyOperation.GetTypes.
            ConstructorInfo1 = t.GetConstructor(MyOperation.GetTypes(new object[] { m.ob }));
            object[] arguments1 = new object[1];
            arguments1[0] = m.ob;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public double this[int row, int column]
        {
            // The target's indexer is reached as the property named Item; row and column are boxed
            // ints in that order, so m[1, 2] reads Item with index {1, 2}, and range checks happen
            // only on the target.
            get { return (Double)t.GetProperty("Item").GetValue(ob, new object[] { row, column }); }
            // The value is boxed as a double, and the index array uses the same row-then-column
            // order as the getter.
            set { t.GetProperty("Item").SetValue(ob, value, new object[] { row, column }); }
        }
        public Matrix GetTranspose()
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("GetTranspose");
            object[] arguments1 = new object[0];
            // GetTranspose returns a new wrapper around the target's result, leaving this matrix's
            // ob unchanged.
            return new Matrix(MethodInfo1.Invoke(ob, arguments1));
        }
        public Point Transform(Point p)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Name-only lookup; p.ob is passed as the single argument and the returned object is
            // wrapped in a new Point.
            MethodInfo1 = t.GetMethod("Transform");
            object[] arguments1 = new object[1];
            arguments1[0] = p.ob;
            return new Point(MethodInfo1.Invoke(ob, arguments1));
        }
        public void Transpose()
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("Transpose");
            object[] arguments1 = new object[0];
            // Transpose calls a void method on ob itself and returns nothing, so any change it
            // makes lands in the existing underlying matrix.
            MethodInfo1.Invoke(ob, arguments1);
        }
        public static Matrix operator *(Matrix B, Matrix A)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // The parameters are named B then A, and B.ob is passed first, so the product is
            // whatever op_Multiply(B, A) computes; swapping the operands in calling code swaps
            // them here too.
            MethodInfo1 = t.GetMethod("op_Multiply", new st[] { B.ob.GetType(), A.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = B.ob;
            arguments1[1] = A.ob;
            return new Matrix(MethodInfo1.Invoke(null, arguments1));
        }
        public static Point operator *(Matrix A, Point p)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Matrix times Point resolves to the op_Multiply overload whose second parameter has
            // p.ob's type, which keeps it apart from the matrix-matrix form.
            MethodInfo1 = t.GetMethod("op_Multiply", new st[] { A.ob.GetType(), p.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = A.ob;
            arguments1[1] = p.ob;
            return new Point(MethodInfo1.Invoke(null, arguments1));
        }
    }
    /// <summary>
    /// Static builders that return Matrix wrappers around the target factory's results.
    /// </summary>
    public static class MatrixFactory
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.MatrixFactory");
        public static Matrix ByCoordinateSystems(CoordinateSystem CoordSys1, CoordinateSystem CoordSys2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // CoordSys1 is passed before CoordSys2, so swapping them asks the target for the
            // matrix between the systems the other way round.
            MethodInfo1 = t.GetMethod("ByCoordinateSystems");
            object[] arguments1 = new object[2];
            arguments1[0] = CoordSys1.ob;
            arguments1[1] = CoordSys2.ob;
            return new Matrix(MethodInfo1.Invoke(null, arguments1));
        }
        public static Matrix FromCoordinateSystem(CoordinateSystem CoordSys)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("FromCoordinateSystem");
            object[] arguments1 = new object[1];
            arguments1[0] = CoordSys.ob;
            return new Matrix(MethodInfo1.Invoke(null, arguments1));
        }
        public static Matrix Rotate(Double Angle, Vector Axis)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("Rotate");
            object[] arguments1 = new object[2];
            // Angle is boxed as a Double and passed through unchanged; its unit is whatever the
            // target Rotate expects.
            arguments1[0] = Angle;
            arguments1[1] = Axis.ob;
            return new Matrix(MethodInfo1.Invoke(null, arguments1));
        }
        public static Matrix ToCoordinateSystem(CoordinateSystem CoordSys)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Same single-argument shape as FromCoordinateSystem, resolved by name alone.
            MethodInfo1 = t.GetMethod("ToCoordinateSystem");
            object[] arguments1 = new object[1];
            arguments1[0] = CoordSys.ob;
            return new Matrix(MethodInfo1.Invoke(null, arguments1));
        }
    }
    /// <summary>
    /// Parallelism tests: each comes as a two-argument form and a form with Tolerance, both looked
    /// up by full signature and returning the target's bool.
    /// </summary>
    public static class Parallel
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Parallel");
        public static Boolean LineSegmentToLineSegment(LineSegment LineSegment1, LineSegment LineSegment2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // The two-argument signature selects the overload without a tolerance, which the name
            // alone could not pick out here.
            MethodInfo1 = t.GetMethod("LineSegmentToLineSegment", new st[] { LineSegment1.ob.GetType(), LineSegment2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = LineSegment1.ob;
            arguments1[1] = LineSegment2.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineSegmentToLineSegment(LineSegment LineSegment1, LineSegment LineSegment2, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Adding typeof(double) to the signature selects the three-parameter overload;
            // Tolerance is boxed into the last slot.
            MethodInfo1 = t.GetMethod("LineSegmentToLineSegment", new st[] { LineSegment1.ob.GetType(), LineSegment2.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = LineSegment1.ob;
            arguments1[1] = LineSegment2.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineSegmentToPlane(LineSegment LineSegment, GeometricPlane Plane)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("LineSegmentToPlane", new st[] { LineSegment.ob.GetType(), Plane.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = LineSegment.ob;
            arguments1[1] = Plane.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineSegmentToPlane(LineSegment LineSegment, GeometricPlane Plane, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("LineSegmentToPlane", new st[] { LineSegment.ob.GetType(), Plane.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = LineSegment.ob;
            arguments1[1] = Plane.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineToLine(Line Line1, Line Line2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("LineToLine", new st[] { Line1.ob.GetType(), Line2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Line1.ob;
            arguments1[1] = Line2.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineToLine(Line Line1, Line Line2, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("LineToLine", new st[] { Line1.ob.GetType(), Line2.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = Line1.ob;
            arguments1[1] = Line2.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineToPlane(Line Line1, GeometricPlane Plane)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("LineToPlane", new st[] { Line1.ob.GetType(), Plane.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Line1.ob;
            arguments1[1] = Plane.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean LineToPlane(Line Line1, GeometricPlane Plane, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("LineToPlane", new st[] { Line1.ob.GetType(), Plane.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = Line1.ob;
            arguments1[1] = Plane.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean PlaneToPlane(GeometricPlane Plane1, GeometricPlane Plane2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("PlaneToPlane", new st[] { Plane1.ob.GetType(), Plane2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Plane1.ob;
            arguments1[1] = Plane2.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean PlaneToPlane(GeometricPlane Plane1, GeometricPlane Plane2, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("PlaneToPlane", new st[] { Plane1.ob.GetType(), Plane2.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = Plane1.ob;
            arguments1[1] = Plane2.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean VectorToPlane(Vector Vector, GeometricPlane Plane)
        {
            s.Reflection.MethodInfo MethodInfo1;
            // Vector first, plane second, matching both the lookup types and the argument order.
            MethodInfo1 = t.GetMethod("VectorToPlane", new st[] { Vector.ob.GetType(), Plane.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Vector.ob;
            arguments1[1] = Plane.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean VectorToPlane(Vector Vector, GeometricPlane Plane, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("VectorToPlane", new st[] { Vector.ob.GetType(), Plane.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = Vector.ob;
            arguments1[1] = Plane.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean VectorToVector(Vector Vector1, Vector Vector2)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("VectorToVector", new st[] { Vector1.ob.GetType(), Vector2.ob.GetType() });
            object[] arguments1 = new object[2];
            arguments1[0] = Vector1.ob;
            arguments1[1] = Vector2.ob;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
        public static Boolean VectorToVector(Vector Vector1, Vector Vector2, Double Tolerance)
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("VectorToVector", new st[] { Vector1.ob.GetType(), Vector2.ob.GetType(), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = Vector1.ob;
            arguments1[1] = Vector2.ob;
            arguments1[2] = Tolerance;
            return (Boolean)MethodInfo1.Invoke(null, arguments1);
        }
    }
    /// <summary>
    /// Point wrapper whose coordinates are public fields on the target, read and written by
    /// reflection.
    /// </summary>
    public class Point
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Point");
        public object ob;
        public double X
        {
            // X, Y and Z use GetField, not GetProperty, so they match only fields of those names
            // on t; each read unboxes a double.
            get { return (double)t.GetField("X").GetValue(ob); }
            set { t.GetField("X").SetValue(ob, value); }
        }
        public double Y
        {
            get { return (double)t.GetField("Y").GetValue(ob); }
            set { t.GetField("Y").SetValue(ob, value); }
        }
        public double Z
        {
            get { return (double)t.GetField("Z").GetValue(ob); }
            set { t.GetField("Z").SetValue(ob, value); }
        }
        public Point()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public Point(double X, double Y, double Z)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // Found by the signature (double, double, double); X, Y and Z are boxed in that order.
            ConstructorInfo1 = t.GetConstructor(new st[] { typeof(double), typeof(double), typeof(double) });
            object[] arguments1 = new object[3];
            arguments1[0] = X;
            arguments1[1] = Y;
            arguments1[2] = Z;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public Point(double X, double Y)
        {
            s.Reflection.ConstructorInfo ConstructorInfo1;
            // Found by the two-double signature; Z is left to whatever that target constructor
            // sets.
            ConstructorInfo1 = t.GetConstructor(new st[] { typeof(double), typeof(double) });
            object[] arguments1 = new object[2];
            arguments1[0] = X;
            arguments1[1] = Y;
            ob = ConstructorInfo1.Invoke(arguments1);
        }
        public Point(object ob)
        {
            this.ob = ob;
        }
    }
    /// <summary>
    /// Polyline wrapper whose point list is converted between Point wrappers and underlying objects
    /// on every read and write.
    /// </summary>
    public class PolyLine
    {
        public static st t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.PolyLine");
        public object ob;
        public PolyLine()
        {
            ob = s.Activator.CreateInstance(t);
        }
        public PolyLine(object ob)
        {
            this.ob = ob;
        }
        public Double Length()
        {
            s.Reflection.MethodInfo MethodInfo1;
            MethodInfo1 = t.GetMethod("Length");
            object[] arguments1 = new object[0];
            return (Double)MethodInfo1.Invoke(ob, arguments1);
        }
        public System.Collections.ArrayList Points
        {
            get
            {
                s.Collections.ArrayList points;
                // The cast throws InvalidCastException unless the target returns an ArrayList, and
                // a null list makes the foreach throw NullReferenceException.
                points = (s.Collections.ArrayList)t.GetProperty("Points").GetValue(ob, null);
                // Each read builds a new list of new wrappers, so adding to or removing from the
                // returned list never changes the polyline; assign a list back through the setter
                // to change it.
                s.Collections.ArrayList pts = new s.Collections.ArrayList();
                foreach (object o in points)
                {
                    pts.Add(new Point(o));
                }
                return pts;
            }
            set
            {
                // Each element is unwrapped to its ob; an element that is not a Point becomes null
                // through the as cast and throws NullReferenceException at .ob, and an empty list
                // yields an empty ArrayList.
                s.Collections.ArrayList points = new s.Collections.ArrayList();
                foreach (object o in value)
                {
                    points.Add((o as Point).ob);
                }

                // The whole list replaces the property in a single SetValue, after every element
                // is unwrapped, so a bad element throws before the polyline is touched.
                t.GetProperty("Points").SetValue(ob, points, null);
            }
        }
    }
}
