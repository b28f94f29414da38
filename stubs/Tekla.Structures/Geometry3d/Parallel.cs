// Stand-in for the structural-steel host's API: parallelism tests.
using System;

namespace Tekla.Structures.Geometry3d
{
    public static class Parallel
    {
        public static bool VectorToVector(Vector a, Vector b) { return VectorToVector(a, b, GeometryConstants.ANGULAR_EPSILON); }

        public static bool VectorToVector(Vector a, Vector b, double angularTolerance)
        {
            double angle = a.GetAngleBetween(b);
            return angle <= angularTolerance || Math.PI - angle <= angularTolerance;
        }

        public static bool LineToLine(Line a, Line b) { return VectorToVector(a.Direction, b.Direction); }

        public static bool LineSegmentToLineSegment(LineSegment a, LineSegment b)
        {
            return VectorToVector(new Vector(a.Point2 - a.Point1), new Vector(b.Point2 - b.Point1));
        }

        public static bool PlaneToPlane(GeometricPlane a, GeometricPlane b) { return VectorToVector(a.Normal, b.Normal); }

        public static bool LineToLine(Line a, Line b, double angularTolerance) { return VectorToVector(a.Direction, b.Direction, angularTolerance); }

        public static bool LineSegmentToLineSegment(LineSegment a, LineSegment b, double angularTolerance)
        {
            return VectorToVector(new Vector(a.Point2 - a.Point1), new Vector(b.Point2 - b.Point1), angularTolerance);
        }

        public static bool PlaneToPlane(GeometricPlane a, GeometricPlane b, double angularTolerance) { return VectorToVector(a.Normal, b.Normal, angularTolerance); }

        public static bool VectorToPlane(Vector v, GeometricPlane plane) { return VectorToPlane(v, plane, GeometryConstants.ANGULAR_EPSILON); }

        public static bool VectorToPlane(Vector v, GeometricPlane plane, double angularTolerance)
        {
            return Math.Abs(Math.PI / 2 - v.GetAngleBetween(plane.Normal)) <= angularTolerance;
        }

        public static bool LineToPlane(Line line, GeometricPlane plane, double angularTolerance) { return VectorToPlane(line.Direction, plane, angularTolerance); }

        public static bool LineSegmentToPlane(LineSegment s, GeometricPlane plane) { return LineSegmentToPlane(s, plane, GeometryConstants.ANGULAR_EPSILON); }

        public static bool LineSegmentToPlane(LineSegment s, GeometricPlane plane, double angularTolerance)
        {
            return VectorToPlane(new Vector(s.Point2 - s.Point1), plane, angularTolerance);
        }

        public static bool LineToPlane(Line line, GeometricPlane plane)
        {
            double l = line.Direction.GetLength();
            return l == 0 || Math.Abs(Vector.Dot(line.Direction, plane.GetNormal())) / l < GeometryConstants.ANGULAR_EPSILON;
        }
    }
}
