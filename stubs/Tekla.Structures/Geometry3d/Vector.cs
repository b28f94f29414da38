// Stand-in for the structural-steel host's API: a direction in 3D.
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class Vector : Point
    {
        public Vector() { }
        public Vector(double x, double y, double z) : base(x, y, z) { }
        public Vector(Point p) : base(p.X, p.Y, p.Z) { }

        public double GetLength() { return Math.Sqrt(X * X + Y * Y + Z * Z); }

        /// <summary>Scales the vector to unit length; returns the new length (0 for a zero vector).</summary>
        public double Normalize() { return Normalize(1.0); }

        public double Normalize(double newLength)
        {
            double l = GetLength();
            if (l < GeometryConstants.DISTANCE_EPSILON * 1e-3) return 0;
            X = X / l * newLength; Y = Y / l * newLength; Z = Z / l * newLength;
            return newLength;
        }

        public Vector GetNormal()
        {
            Vector v = new Vector(this);
            v.Normalize();
            return v;
        }

        public Vector Cross(Vector v) { return Cross(this, v); }

        public static Vector Cross(Vector a, Vector b)
        {
            return new Vector(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public double Dot(Vector v) { return Dot(this, v); }

        public static double Dot(Vector a, Vector b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }

        /// <summary>Angle to another vector in radians (0..PI).</summary>
        public double GetAngleBetween(Vector v)
        {
            double l = GetLength() * v.GetLength();
            if (l == 0) return 0;
            double c = Dot(v) / l;
            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, c)));
        }

        public static Vector operator +(Vector a, Vector b) { return new Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector operator -(Vector a, Vector b) { return new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector operator *(Vector a, double d) { return new Vector(a.X * d, a.Y * d, a.Z * d); }
        public static Vector operator *(double d, Vector a) { return a * d; }
        public static Vector operator /(Vector a, double d) { return new Vector(a.X / d, a.Y / d, a.Z / d); }
    }
}
