/*
 * Forwards view operations by reflection to a type loaded from another assembly. The static field
 * t holds that type, and each instance keeps the wrapped object in ob. Each static method looks up
 * the target method by name, invokes it with a null target, and converts arguments and results.
 * View and AABB arguments are passed as their ob objects. Enumerator results are wrapped in
 * ModelViewEnumerator, and boolean results are unboxed.
 */
using System;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public sealed class ViewHandler
    {
        /// <summary>
        /// Resolved once, when the class is first used, and shared by every method below.
        /// </summary>
        public static System.Type t = Tekla.GetPath.asmM.GetType("Tekla.Structures.Model.UI.ViewHandler");
        public object ob;
        public ViewHandler()
        {
            // Creates the underlying object through its public parameterless constructor.
            ob = Activator.CreateInstance(t);
        }
        /// <summary>
        /// Wraps an existing underlying object without checking its type.
        /// </summary>
        public ViewHandler (object ob)
        {
            this.ob = ob;
        }
        public static ModelViewEnumerator GetAllViews()
        {
            System.Reflection.MethodInfo m = t.GetMethod("GetAllViews");
            // An empty argument array matches the parameterless static method; GetVisibleViews
            // passes null instead, which Invoke treats the same way.
            object[] P = new object[0];
            return new ModelViewEnumerator(m.Invoke(null, P));
        }

        public static ModelViewEnumerator GetPermanentViews()
        {
            System.Reflection.MethodInfo m = t.GetMethod("GetPermanentViews");
            object[] P = new object[0];
            return new ModelViewEnumerator(m.Invoke(null, P));
        }

        public static ModelViewEnumerator GetSelectedViews()
        {
            System.Reflection.MethodInfo m = t.GetMethod("GetSelectedViews");
            object[] P = new object[0];
            return new ModelViewEnumerator(m.Invoke(null, P));
        }      
        
        public static ModelViewEnumerator GetTemporaryViews()
        {
            System.Reflection.MethodInfo m = t.GetMethod("GetTemporaryViews");
            object[] P = new object[0];
            return new ModelViewEnumerator(m.Invoke(null, P));
        }

        public static ModelViewEnumerator GetVisibleViews()
        {
            System.Reflection.MethodInfo m = t.GetMethod("GetVisibleViews");
            return new ModelViewEnumerator(m.Invoke(null, null));
        }
        public static bool HideView(View V)
        {
            System.Reflection.MethodInfo m = t.GetMethod("HideView");
            object[] P = new object[1];
            P[0] = V.ob;
            // The boxed return value of the reflected call is cast back to bool.
            return (Boolean)m.Invoke(null, P);
        }

        public static bool RedrawView(View V)
        {
            System.Reflection.MethodInfo m = t.GetMethod("RedrawView");
            object[] P = new object[1];
            P[0] = V.ob;
            return (Boolean)m.Invoke(null, P);
        }

        public static bool SetRepresentation(String Representation)
        {
            System.Reflection.MethodInfo m = t.GetMethod("SetRepresentation");
            object[] P = new object[1];
            P[0] = Representation;
            return (Boolean)m.Invoke(null, P);
        }

        public static bool ShowView(View V)
        {
            System.Reflection.MethodInfo m = t.GetMethod("ShowView");
            object[] P = new object[1];
            P[0] = V.ob;
            return (Boolean)m.Invoke(null, P);
        }

        public static bool ZoomToBoundingBox(AABB B)
        {
            // Giving the parameter type selects the one-argument overload, since a lookup by name
            // alone would be ambiguous with the two-argument version.
            System.Reflection.MethodInfo m = t.GetMethod("ZoomToBoundingBox", new System.Type[] { B.ob.GetType() });
            object[] P = new object[1];
            P[0] = B.ob;
            return (Boolean)m.Invoke(null, P);
        }

        public static bool ZoomToBoundingBox(View V, AABB B)
        {
            // Picks the overload whose parameters match the runtime types of both wrapped objects,
            // view first, then box.
            System.Reflection.MethodInfo m = t.GetMethod("ZoomToBoundingBox", new System.Type[] { V.ob.GetType(), B.ob.GetType() });
            object[] P = new object[2];
            P[0] = V.ob;
            P[1] = B.ob;
            return (Boolean)m.Invoke(null, P);
        }
    }
}
