/*
 * Builds and combines 4x4 transforms stored as sixteen row-major fields. The factories start from
 * Identity and fill in the rotation and translation parts, or lay a frame's axes and origin into
 * the columns. The world-to-plane forms are built by inverting the plane-to-world matrix.
 * Multiplication, inversion, comparison and formatting all work on the flat sixteen-element array
 * from ToArray and build new values through the array constructor, so a matrix is never changed in
 * place. Points use the top three rows including the fourth column, while vectors leave that
 * column out.
 */
namespace Teigha.Geometry
{
  using System;

  using Teigha.Runtime;

  /// <summary>
  /// 4x4 transformation matrix, row-major; a point is transformed as a column vector (M * p).
  /// </summary>
  [Wrapper("OdGeMatrix3d")]
  public struct Matrix3d : IFormattable
  {
    /// <summary>
    /// Each field name gives row then column. For the transforms built here, the fourth column
    /// holds the translation and the fourth row stays 0,0,0,1.
    /// </summary>
    internal double data11, data12, data13, data14;
    internal double data21, data22, data23, data24;
    internal double data31, data32, data33, data34;
    internal double data41, data42, data43, data44;

    /// <summary>
    /// Takes the first sixteen values in row-major order. A shorter array makes the indexing throw
    /// IndexOutOfRangeException.
    /// </summary>
    public Matrix3d(double[] data)
    {
      data11 = data[0]; data12 = data[1]; data13 = data[2]; data14 = data[3];
      data21 = data[4]; data22 = data[5]; data23 = data[6]; data24 = data[7];
      data31 = data[8]; data32 = data[9]; data33 = data[10]; data34 = data[11];
      data41 = data[12]; data42 = data[13]; data43 = data[14]; data44 = data[15];
    }

    public static Matrix3d Identity
    {
      get { return new Matrix3d(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }); }
    }

    public static Matrix3d Displacement(Vector3d vector)
    {
      // Only the fourth column changes. For example, vector (1,2,3) maps point (0,0,0) to (1,2,3),
      // while Vector3d.TransformBy leaves vectors as they were.
      Matrix3d m = Identity;
      m.data14 = vector.X;
      m.data24 = vector.Y;
      m.data34 = vector.Z;
      return m;
    }

    /// <summary>
    /// Rotation by angle (radians, counter-clockwise seen from the tip of axis) about the line
    /// through center along axis.
    /// </summary>
    public static Matrix3d Rotation(double angle, Vector3d axis, Point3d center)
    {
      // The rotation formula below needs a unit axis. Without normalizing, the result would also
      // scale.
      Vector3d u = axis.GetNormal();
      double c = Math.Cos(angle), s = Math.Sin(angle), t = 1.0 - c;
      double x = u.X, y = u.Y, z = u.Z;
      Matrix3d m = Identity;
      // This is Rodrigues' rotation about an axis through the origin. For example, with angle pi/2
      // about (0,0,1), c=0, s=1 and t=1. That gives data11=0, data12=-1 and data21=1, so (1,0,0)
      // maps to (0,1,0), which is counter-clockwise.
      m.data11 = t * x * x + c;     m.data12 = t * x * y - s * z; m.data13 = t * x * z + s * y;
      m.data21 = t * x * y + s * z; m.data22 = t * y * y + c;     m.data23 = t * y * z - s * x;
      m.data31 = t * x * z - s * y; m.data32 = t * y * z + s * x; m.data33 = t * z * z + c;
      // The translation column is still zero here, so moved is center rotated about the origin.
      // Setting the translation to center minus moved keeps center fixed. For example, center
      // (1,0,0) turned pi/2 about z gives moved (0,1,0) and a translation of (1,-1,0).
      Point3d moved = center.TransformBy(m);
      m.data14 = center.X - moved.X;
      m.data24 = center.Y - moved.Y;
      m.data34 = center.Z - moved.Z;
      return m;
    }

    /// <summary>
    /// Maps plane coordinates of the plane with this normal through the world origin into world
    /// coordinates; the plane's x axis follows the arbitrary axis rule.
    /// </summary>
    public static Matrix3d PlaneToWorld(Vector3d normal)
    {
      // z is a unit vector and x is a unit vector perpendicular to it, so z cross x is also a unit
      // vector and completes a right-handed frame.
      Vector3d zAxis = normal.GetNormal();
      Vector3d xAxis = zAxis.GetPerpendicularVector();
      Vector3d yAxis = zAxis.CrossProduct(xAxis);
      return PlaneToWorld(Point3d.Origin, xAxis, yAxis, zAxis);
    }

    public static Matrix3d WorldToPlane(Vector3d normal)
    {
      // Inverse throws only on an exactly zero pivot.
      return PlaneToWorld(normal).Inverse();
    }

    /// <summary>
    /// Maps world coordinates into the plane's own coordinate system (its origin and axes).
    /// </summary>
    public static Matrix3d WorldToPlane(Plane plane)
    {
      return PlaneToWorld(plane).Inverse();
    }

    public static Matrix3d PlaneToWorld(Plane plane)
    {
      // This overload uses the plane's own origin, whereas the normal overload always uses the
      // world origin.
      CoordinateSystem3d cs = plane.GetCoordinateSystem();
      return PlaneToWorld(cs.Origin, cs.Xaxis, cs.Yaxis, cs.Zaxis);
    }

    private static Matrix3d PlaneToWorld(Point3d origin, Vector3d xAxis, Vector3d yAxis, Vector3d zAxis)
    {
      // The axes go in as columns and the origin as the fourth column. Plane coordinates (u,v,w)
      // therefore map to origin + u*x + v*y + w*z.
      return new Matrix3d(new double[] {
        xAxis.X, yAxis.X, zAxis.X, origin.X,
        xAxis.Y, yAxis.Y, zAxis.Y, origin.Y,
        xAxis.Z, yAxis.Z, zAxis.Z, origin.Z,
        0, 0, 0, 1 });
    }

    public CoordinateSystem3d CoordinateSystem3d
    {
      get
      {
        // Reads the first column as the x axis, the second as the y axis and the fourth as the
        // origin. The third column is not read.
        return new CoordinateSystem3d(new Point3d(data14, data24, data34),
          new Vector3d(data11, data21, data31), new Vector3d(data12, data22, data32));
      }
    }

    public static Matrix3d operator *(Matrix3d a, Matrix3d b)
    {
      // Computes r(i,j) = sum over k of a(i,k)*b(k,j). Points are column vectors, so applying a*b
      // to a point applies b first and then a.
      double[] x = a.ToArray(), y = b.ToArray(), r = new double[16];
      for (int i = 0; i < 4; i++)
        for (int j = 0; j < 4; j++)
          for (int k = 0; k < 4; k++)
            r[i * 4 + j] += x[i * 4 + k] * y[k * 4 + j];
      return new Matrix3d(r);
    }

    /// <summary>
    /// Inverse by Gauss-Jordan elimination; a singular matrix throws.
    /// </summary>
    public Matrix3d Inverse()
    {
      // This is Gauss-Jordan elimination on the copy a. Each row operation is repeated on r, which
      // starts as the identity. When a has become the identity, r is the inverse.
      double[] a = ToArray(), r = Identity.ToArray();
      for (int col = 0; col < 4; col++)
      {
        // Partial pivoting picks the row, at or below col, with the largest absolute entry in this
        // column, which keeps rounding error down.
        int pivot = col;
        for (int row = col + 1; row < 4; row++)
          if (Math.Abs(a[row * 4 + col]) > Math.Abs(a[pivot * 4 + col]))
            pivot = row;
        // Only an exactly zero pivot throws InvalidInput, and no tolerance is applied.
        if (a[pivot * 4 + col] == 0.0)
          throw new Teigha.Runtime.Exception(ErrorStatus.InvalidInput);
        // Swaps rows col and pivot in both arrays so that they stay paired.
        for (int k = 0; k < 4; k++)
        {
          double t = a[col * 4 + k]; a[col * 4 + k] = a[pivot * 4 + k]; a[pivot * 4 + k] = t;
          t = r[col * 4 + k]; r[col * 4 + k] = r[pivot * 4 + k]; r[pivot * 4 + k] = t;
        }
        // Divides the pivot row so its diagonal entry becomes 1.
        double p = a[col * 4 + col];
        for (int k = 0; k < 4; k++)
        {
          a[col * 4 + k] /= p;
          r[col * 4 + k] /= p;
        }
        // Clears this column in every other row, both above and below the pivot.
        for (int row = 0; row < 4; row++)
        {
          if (row == col)
            continue;
          double f = a[row * 4 + col];
          for (int k = 0; k < 4; k++)
          {
            a[row * 4 + k] -= f * a[col * 4 + k];
            r[row * 4 + k] -= f * r[col * 4 + k];
          }
        }
      }
      return new Matrix3d(r);
    }

    public bool IsEqualTo(Matrix3d a)
    { return IsEqualTo(a, Tolerance.Global); }

    /// <summary>
    /// Compares element by element using absolute differences against EqualVector. Translation
    /// entries are held to the same bound as the rotation entries.
    /// </summary>
    public bool IsEqualTo(Matrix3d a, Tolerance tolerance)
    {
      double[] x = ToArray(), y = a.ToArray();
      for (int i = 0; i < 16; i++)
        if (Math.Abs(x[i] - y[i]) > tolerance.EqualVector)
          return false;
      return true;
    }

    public override bool Equals(object obj)
    { return (obj is Matrix3d) && IsEqualTo((Matrix3d)obj); }

    public override int GetHashCode()
    { return base.GetHashCode(); }

    public double[] ToArray()
    {
      return new double[] {
        data11, data12, data13, data14, data21, data22, data23, data24,
        data31, data32, data33, data34, data41, data42, data43, data44 };
    }

    /// <summary>
    /// Each element is formatted on its own, and rows are grouped in parentheses.
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      double[] v = ToArray();
      string[] s = new string[16];
      for (int i = 0; i < 16; i++)
        s[i] = v[i].ToString(format, provider);
      return string.Format("(({0},{1},{2},{3}),({4},{5},{6},{7}),({8},{9},{10},{11}),({12},{13},{14},{15}))", s);
    }

    public string ToString(IFormatProvider provider)
    { return ToString(null, provider); }

    public override string ToString()
    { return ToString(null, null); }
  }
}
