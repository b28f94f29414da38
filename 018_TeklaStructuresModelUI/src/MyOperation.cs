/*
 * Unwraps geometry wrapper objects to the underlying object they keep in their ob field.
 */
using Tekla.Structures;

namespace Tekla.Structures.Model.UI
{
    public static class MyOperation
    {
        public static object SetLines_ob(object ob)
        {
            object output = null;
            string str = ob.GetType().Name;
            // Matching is on the runtime type's short name only, so any type other than Line
            // returns null.
            switch (str)
            {
                case "Line":
                    Tekla.Structures.Geometry3d.Line line = (Tekla.Structures.Geometry3d.Line)ob;
                    return line.ob;

            }
            return output;
        }
        public static object SetPoints_ob(object ob)
        {
            // The cast throws for anything that is not a Point wrapper.
            return ((Tekla.Structures.Geometry3d.Point)ob).ob;
        }
    }
}
