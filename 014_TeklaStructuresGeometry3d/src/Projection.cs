/*
 * Projects line segments, lines and points onto planes or lines by forwarding each call through
 * reflection to the Projection type found in the assembly held by GetPath.asmT. Each method passes
 * the ob objects of its arguments to the static method, using a null target, and wraps the
 * returned object in a new wrapper.
 */
namespace Tekla.Structures.Geometry3d
{
    public static class Projection
    {
        public static LineSegment LineSegmentToPlane(LineSegment LineSegment, GeometricPlane Plane)
        {
            // The method is looked up by name alone, so the loaded type must expose exactly one
            // public method with this name.
            var m = t.GetMethod("LineSegmentToPlane");
            object[] p = { LineSegment.ob, Plane.ob };
            return new LineSegment(m.Invoke(null, p));
        }

        public static Line LineToPlane(Line Line, GeometricPlane Plane)
        {
            var m = t.GetMethod("LineToPlane");
            object[] p = { Line.ob, Plane.ob };
            return new Line(m.Invoke(null, p));
        }

        public static Point PointToLine(Point Point, Line Line)
        {
            var m = t.GetMethod("PointToLine");
            object[] p = { Point.ob, Line.ob };
            return new Point(m.Invoke(null, p));
        }

        public static Point PointToPlane(Point Point, GeometricPlane Plane)
        {
            var m = t.GetMethod("PointToPlane");
            object[] p = { Point.ob, Plane.ob };
            return new Point(m.Invoke(null, p));
        }

        /// <summary>
        /// Assembly.GetType returns null for an unknown name, and every method here calls GetMethod
        /// on this value.
        /// </summary>
        public static System.Type t = GetPath.asmT.GetType("Tekla.Structures.Geometry3d.Projection");
    }
}
