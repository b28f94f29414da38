/*
 * Mirrors a vector type from the loaded assembly. Each instance keeps the foreign object in ob,
 * and each operation looks up the matching method on t by reflection. It invokes that method on
 * ob, or statically with a null target, and wraps any returned vector object in a new Vector.
 * Constructors either create a fresh foreign instance or adopt one passed in, then set X, Y and Z
 * through the inherited Point members.
 */
namespace Tekla.Structures.Geometry3d
{
    public class Vector: Point
    {
        public Vector()
        {
            this.ob = System.Activator.CreateInstance(t);
        }

        /// <summary>
        /// Stores the given object as is, so changes made through this wrapper reach that same
        /// object.
        /// </summary>
        public Vector(object ob){
            this.ob = ob;
        }

        public Vector(double X, double Y, double Z){
            this.ob = System.Activator.CreateInstance(t);
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        /// <summary>
        /// Copies the coordinates into a new foreign vector rather than sharing the point's ob.
        /// </summary>
        public Vector(Point Point)
        {
            this.ob = System.Activator.CreateInstance(t);
            this.X = Point.X;
            this.Y = Point.Y;
            this.Z = Point.Z;
        }
        public Vector Cross(Vector Vector1)
        {
            // Parameter types come from the runtime type of the argument's ob, which selects the
            // single-argument instance overload over the static two-argument one.
            var m = t.GetMethod("Cross", new System.Type[] { Vector1.ob.GetType() });
            object[] p = { Vector1.ob };            
            return new Vector(m.Invoke(this.ob, p));
        }

        public static Vector Cross(Vector Vector1, Vector Vector2)
        {
            var m = t.GetMethod("Cross", new System.Type[] { Vector1.ob.GetType(), Vector2.ob.GetType() });
            object[] p = { Vector1.ob, Vector2.ob };
            return new Vector(m.Invoke(null, p));
        }

        public double Dot(Vector Vector)
        {
            var m = t.GetMethod("Dot", new System.Type[] { Vector.ob.GetType() });
            object[] p = { Vector.ob };
            return (double)m.Invoke(this.ob, p);
        }

        public static double Dot(Vector Vector1, Vector Vector2)
        {
            var m = t.GetMethod("Dot", new System.Type[] { Vector1.ob.GetType(), Vector2.ob.GetType() });
            object[] p = { Vector1.ob, Vector2.ob };
            return (double)m.Invoke(null, p);
        }

        /// <summary>
        /// Runs on ob itself, so this wrapper sees the changed coordinates, and the returned double
        /// is whatever the foreign method yields.
        /// </summary>
        public double Normalize()
        {
            var m = t.GetMethod("Normalize", new System.Type[] { });
            object[] p = { };
            return (double)m.Invoke(this.ob, p);
        }

        public double Normalize(double NewLength)
        {
            var m = t.GetMethod("Normalize", new System.Type[] { typeof(double) });
            object[] p = { NewLength };
            return (double)m.Invoke(this.ob, p);            
        }

        public double GetAngleBetween(Vector Vector1)
        {
            var m = t.GetMethod("GetAngleBetween");
            object[] p = { Vector1.ob };
            return (double)m.Invoke(this.ob, p);            
        }

        public Vector GetNormal()
        {
            var m = t.GetMethod("GetNormal");
            // Invoke accepts null as the argument array for a method that takes no parameters.
            return new Vector( m.Invoke(this.ob, null) );         
        }

        public override string ToString()
        {
            // The text comes from the foreign object's own ToString, not from Point.
            var m = t.GetMethod("ToString");
            object[] p = {};
            return (string)m.Invoke(this.ob, p);  
        }

        /// <summary>
        /// Both operand orders are defined, so 2 * v and v * 2 each map to the op_Multiply overload
        /// with the matching parameter order.
        /// </summary>
        public static Vector operator *(double Multiplier, Vector Vector)
        {
            var m = t.GetMethod("op_Multiply", new System.Type[] { typeof(double), Vector.ob.GetType() });
            object[] p = { Multiplier, Vector.ob };        
            return new Vector( m.Invoke(null, p) ); 
        }


        public static Vector operator *(Vector Vector, double Multiplier)
        {
            var m = t.GetMethod("op_Multiply", new System.Type[] { Vector.ob.GetType(), typeof(double) });
            object[] p = { Vector.ob, Multiplier };        
            return new Vector( m.Invoke(null, p) ); 
        }
        /// <summary>
        /// Resolved once, when Vector is first used, and shared by every constructor and method
        /// above.
        /// </summary>
        public static System.Type t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Vector");            
    }
}
