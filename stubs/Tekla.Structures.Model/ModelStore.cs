// Stand-in for the structural-steel host's API: the in-memory model database. Objects are kept as copies
// in global coordinates; Insert/Modify convert from the current work plane, Select converts back to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    internal static class ModelStore
    {
        internal static readonly SortedDictionary<int, ModelObject> Objects = new SortedDictionary<int, ModelObject>();
        internal static readonly List<int> Selected = new List<int>();
        internal static TransformationPlane CurrentPlane = new TransformationPlane();
        /// <summary>The component being run; objects inserted meanwhile become its children.</summary>
        internal static BaseComponent RunningComponent;
        private static int nextId = 1;

        /// <summary>
        /// Reset throws away every object of this process; none of it is written to a model file,
        /// unlike the host, which keeps the model in its database on disk.
        /// </summary>
        internal static void Reset()
        {
            Objects.Clear();
            Selected.Clear();
            CurrentPlane = new TransformationPlane();
            RunningComponent = null;
            nextId = 1;
        }

        internal static bool Insert(ModelObject o)
        {
            // Ids are counted from 1 within this process and start again at 1 after Reset, while
            // the host keeps each object's id in the model database.
            o.Identifier = new Identifier(nextId++);
            Objects[o.Identifier.ID] = ToGlobal(o);
            if (RunningComponent != null && !ReferenceEquals(RunningComponent, o) && Objects.ContainsKey(RunningComponent.Identifier.ID))
                ((BaseComponent)Objects[RunningComponent.Identifier.ID]).Children.Add(o.Identifier.ID);
            return true;
        }

        internal static bool Modify(ModelObject o)
        {
            if (o.Identifier == null || !Objects.ContainsKey(o.Identifier.ID)) return false;
            Objects[o.Identifier.ID] = ToGlobal(o);
            return true;
        }

        internal static bool Delete(ModelObject o)
        {
            if (o.Identifier == null || !Objects.ContainsKey(o.Identifier.ID)) return false;
            Delete(o.Identifier.ID);
            return true;
        }

        internal static void Delete(int id)
        {
            ModelObject stored;
            if (!Objects.TryGetValue(id, out stored)) return;
            Objects.Remove(id);
            Selected.Remove(id);
            BaseComponent c = stored as BaseComponent;
            if (c != null) foreach (int child in c.Children.ToArray()) Delete(child);
            // cuts, fittings, welds and bolts go with the part they belong to
            List<int> dependent = new List<int>();
            foreach (KeyValuePair<int, ModelObject> kv in Objects)
                if (kv.Value.DependsOn(id)) dependent.Add(kv.Key);
            foreach (int d in dependent) Delete(d);
        }

        /// <summary>Loads the stored object into o, in current work plane coordinates.</summary>
        internal static bool Select(ModelObject o)
        {
            ModelObject stored;
            if (o.Identifier == null || !Objects.TryGetValue(o.Identifier.ID, out stored) || !o.GetType().IsAssignableFrom(stored.GetType()))
                return false;
            ModelObject local = ToLocal(stored);
            foreach (FieldInfo f in Fields(stored.GetType()))
                if (f.DeclaringType.IsAssignableFrom(o.GetType())) f.SetValue(o, f.GetValue(local));
            return true;
        }

        internal static ModelObject Select(Identifier id)
        {
            ModelObject stored;
            if (id == null || !Objects.TryGetValue(id.ID, out stored)) return null;
            return ToLocal(stored);
        }

        internal static ModelObject GetGlobal(Identifier id)
        {
            ModelObject stored;
            return id != null && Objects.TryGetValue(id.ID, out stored) ? stored : null;
        }

        internal static ModelObject ToGlobal(ModelObject o)
        {
            ModelObject copy = (ModelObject)Copy(o, true);
            Transform(copy, CurrentPlane.TransformationMatrixToGlobal, true);
            return copy;
        }

        internal static ModelObject ToLocal(ModelObject stored)
        {
            ModelObject copy = (ModelObject)Copy(stored, true);
            Transform(copy, CurrentPlane.TransformationMatrixToLocal, true);
            return copy;
        }

        internal static Point ToLocal(Point p) { return CurrentPlane.TransformationMatrixToLocal.Transform(p); }

        internal static Vector TransformVector(Matrix m, Vector v)
        {
            return new Vector(m.Transform(v) - m.Transform(new Point()));
        }

        internal static CoordinateSystem Transform(Matrix m, CoordinateSystem cs)
        {
            return new CoordinateSystem(m.Transform(cs.Origin), TransformVector(m, cs.AxisX), TransformVector(m, cs.AxisY));
        }

        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private static bool IsOwn(Type t)
        {
            return t.Assembly == typeof(ModelStore).Assembly || t.Assembly == typeof(Point).Assembly;
        }

        private static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        /// <summary>Deep copy of the object's own data; references to other model objects stay shared.</summary>
        internal static object Copy(object o, bool top = false)
        {
            if (o == null) return null;
            Type t = o.GetType();
            if (t.IsPrimitive || t.IsEnum || o is string || o is Delegate) return o;
            if (o is ModelObject && !top) return o;
            if (o is ArrayList)
            {
                ArrayList r = new ArrayList();
                foreach (object x in (ArrayList)o) r.Add(Copy(x));
                return r;
            }
            if (o is IList && t.IsGenericType)
            {
                IList r = (IList)Activator.CreateInstance(t);
                foreach (object x in (IList)o) r.Add(Copy(x));
                return r;
            }
            if (o is Dictionary<string, object>) return new Dictionary<string, object>((Dictionary<string, object>)o);
            if (!IsOwn(t)) return o;
            object c = memberwiseClone.Invoke(o, null);
            foreach (FieldInfo f in Fields(t)) f.SetValue(c, Copy(f.GetValue(o)));
            return c;
        }

        /// <summary>Transforms every point (and direction) the object holds, in place.</summary>
        internal static void Transform(object o, Matrix m, bool top = false)
        {
            if (o == null) return;
            if (o is ModelObject && !top) return;
            if (o is Vector)
            {
                Vector v = (Vector)o, r = TransformVector(m, v);
                v.X = r.X; v.Y = r.Y; v.Z = r.Z;
                return;
            }
            if (o is Point)
            {
                Point p = (Point)o, r = m.Transform(p);
                p.X = r.X; p.Y = r.Y; p.Z = r.Z;
                return;
            }
            if (o is IList)
            {
                foreach (object x in (IList)o) Transform(x, m);
                return;
            }
            Type t = o.GetType();
            if (!IsOwn(t) || t.IsPrimitive || t.IsEnum || o is Identifier) return;
            foreach (FieldInfo f in Fields(t))
                if (!f.FieldType.IsValueType && f.FieldType != typeof(string)) Transform(f.GetValue(o), m);
        }
    }
}
