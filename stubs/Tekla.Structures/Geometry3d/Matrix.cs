// Stand-in for the structural-steel host's API: an affine transformation (rows 0-2 the images of the
// unit axes, row 3 the translation; a point transforms as the row vector [x y z 1] times the matrix).
using System;

namespace Tekla.Structures.Geometry3d
{
    [Serializable]
    public class Matrix
    {
        private readonly double[,] m = new double[4, 3];

        public Matrix()
        {
            m[0, 0] = m[1, 1] = m[2, 2] = 1;
        }

        public Matrix(Matrix other)
        {
            Array.Copy(other.m, m, 12);
        }

        public double this[int row, int column]
        {
            get { return m[row, column]; }
            set { m[row, column] = value; }
        }

        public Point Transform(Point p)
        {
            return new Point(
                p.X * m[0, 0] + p.Y * m[1, 0] + p.Z * m[2, 0] + m[3, 0],
                p.X * m[0, 1] + p.Y * m[1, 1] + p.Z * m[2, 1] + m[3, 1],
                p.X * m[0, 2] + p.Y * m[1, 2] + p.Z * m[2, 2] + m[3, 2]);
        }

        /// <summary>The inverse of the transformation (exact for rotations with translation; general 3x3 inverse otherwise).</summary>
        public Matrix GetTranspose()
        {
            Matrix r = new Matrix();
            double a = m[0, 0], b = m[0, 1], c = m[0, 2], d = m[1, 0], e = m[1, 1], f = m[1, 2], g = m[2, 0], h = m[2, 1], i = m[2, 2];
            double det = a * (e * i - f * h) - b * (d * i - f * g) + c * (d * h - e * g);
            if (Math.Abs(det) < 1e-15) det = 1e-15;
            r.m[0, 0] = (e * i - f * h) / det; r.m[0, 1] = (c * h - b * i) / det; r.m[0, 2] = (b * f - c * e) / det;
            r.m[1, 0] = (f * g - d * i) / det; r.m[1, 1] = (a * i - c * g) / det; r.m[1, 2] = (c * d - a * f) / det;
            r.m[2, 0] = (d * h - e * g) / det; r.m[2, 1] = (b * g - a * h) / det; r.m[2, 2] = (a * e - b * d) / det;
            for (int k = 0; k < 3; k++)
                r.m[3, k] = -(m[3, 0] * r.m[0, k] + m[3, 1] * r.m[1, k] + m[3, 2] * r.m[2, k]);
            return r;
        }

        public void Transpose() { Array.Copy(GetTranspose().m, m, 12); }

        /// <summary>Applies a first, then b.</summary>
        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix r = new Matrix();
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 3; col++)
                {
                    double s = row == 3 ? b.m[3, col] : 0;
                    for (int k = 0; k < 3; k++) s += a.m[row, k] * b.m[k, col];
                    r.m[row, col] = s;
                }
            return r;
        }

        public static Point operator *(Matrix a, Point p) { return a.Transform(p); }

        public override string ToString()
        {
            return string.Format("[{0} {1} {2}; {3} {4} {5}; {6} {7} {8}; {9} {10} {11}]",
                m[0, 0], m[0, 1], m[0, 2], m[1, 0], m[1, 1], m[1, 2], m[2, 0], m[2, 1], m[2, 2], m[3, 0], m[3, 1], m[3, 2]);
        }
    }
}
