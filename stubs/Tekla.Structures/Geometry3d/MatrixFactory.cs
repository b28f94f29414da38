// Stand-in for the structural-steel host's API: builds transformation matrices.
using System;

namespace Tekla.Structures.Geometry3d
{
    public static class MatrixFactory
    {
        /// <summary>Local coordinates of the system to global ones.</summary>
        public static Matrix FromCoordinateSystem(CoordinateSystem cs)
        {
            Vector x = cs.AxisX.GetNormal();
            Vector z = x.Cross(cs.AxisY).GetNormal();
            Vector y = z.Cross(x).GetNormal();
            Matrix r = new Matrix();
            r[0, 0] = x.X; r[0, 1] = x.Y; r[0, 2] = x.Z;
            r[1, 0] = y.X; r[1, 1] = y.Y; r[1, 2] = y.Z;
            r[2, 0] = z.X; r[2, 1] = z.Y; r[2, 2] = z.Z;
            r[3, 0] = cs.Origin.X; r[3, 1] = cs.Origin.Y; r[3, 2] = cs.Origin.Z;
            return r;
        }

        /// <summary>Global coordinates to local coordinates of the system.</summary>
        public static Matrix ToCoordinateSystem(CoordinateSystem cs)
        {
            return FromCoordinateSystem(cs).GetTranspose();
        }

        /// <summary>Coordinates in the first system to coordinates in the second.</summary>
        public static Matrix ByCoordinateSystems(CoordinateSystem from, CoordinateSystem to)
        {
            return FromCoordinateSystem(from) * ToCoordinateSystem(to);
        }

        /// <summary>Rotation by an angle (radians) about an axis through the origin.</summary>
        public static Matrix Rotate(double angle, Vector axis)
        {
            Vector u = axis.GetNormal();
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            Matrix r = new Matrix();
            // row i is the image of unit axis i
            r[0, 0] = t * u.X * u.X + c; r[0, 1] = t * u.X * u.Y + s * u.Z; r[0, 2] = t * u.X * u.Z - s * u.Y;
            r[1, 0] = t * u.X * u.Y - s * u.Z; r[1, 1] = t * u.Y * u.Y + c; r[1, 2] = t * u.Y * u.Z + s * u.X;
            r[2, 0] = t * u.X * u.Z + s * u.Y; r[2, 1] = t * u.Y * u.Z - s * u.X; r[2, 2] = t * u.Z * u.Z + c;
            return r;
        }
    }
}
