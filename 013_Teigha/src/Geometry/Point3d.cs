/*
 * Holds a 3d point as three doubles. Equality everywhere is distance-based within EqualPoint, so
 * == and Equals are true for points that are close but not identical. Subtracting two points gives
 * a vector, and adding or subtracting a vector gives a point.
 */
namespace Teigha.Geometry
{
  using System;

  using Teigha.Runtime;

  [Wrapper("OdGePoint3d")]
  public struct Point3d : IFormattable
  {
    /// <summary>
    /// The fields are internal so that Matrix3d code and the operators can read them directly.
    /// </summary>
    internal double x;
    internal double y;
    internal double z;

    public Point3d(double x, double y, double z)
    {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    /// <summary>
    /// Points from this point toward the argument.
    /// </summary>
    public Vector3d GetVectorTo(Point3d point)
    { return (point - this); }

    public double DistanceTo(Point3d point)
    { return (point - this).Length; }

    /// <summary>
    /// Uses Tolerance.Global.
    /// </summary>
    public bool IsEqualTo(Point3d a)
    { return IsEqualTo(a, Tolerance.Global); }

    /// <summary>
    /// Points are equal when their distance does not exceed the tolerance's EqualPoint.
    /// </summary>
    public bool IsEqualTo(Point3d a, Tolerance tolerance)
    { return (a - this).Length <= tolerance.EqualPoint; }

    /// <summary>
    /// Applies the top three rows and adds the fourth column as the translation. The fourth row is
    /// not read, so there is no division by w.
    /// </summary>
    public Point3d TransformBy(Matrix3d leftSide)
    {
      return new Point3d(
        leftSide.data11 * x + leftSide.data12 * y + leftSide.data13 * z + leftSide.data14,
        leftSide.data21 * x + leftSide.data22 * y + leftSide.data23 * z + leftSide.data24,
        leftSide.data31 * x + leftSide.data32 * y + leftSide.data33 * z + leftSide.data34);
    }

    /// <summary>
    /// The point's parameter (its 2d coordinates) on the planar entity.
    /// </summary>
    public Point2d Convert2d(PlanarEntity planarEntity)
    { return planarEntity.ParameterOf(this); }

    public override bool Equals(object obj)
    { return (obj is Point3d) && IsEqualTo((Point3d)obj); }

    public override int GetHashCode()
    { return base.GetHashCode(); }

    /// <summary>
    /// Being tolerance-based, this relation is not transitive: a==b and b==c can both hold while
    /// a!=c.
    /// </summary>
    public static bool operator ==(Point3d a, Point3d b)
    { return a.IsEqualTo(b); }

    public static bool operator !=(Point3d a, Point3d b)
    { return !a.IsEqualTo(b); }

    public static Point3d operator +(Point3d p, Vector3d v)
    { return new Point3d(p.x + v.m_x, p.y + v.m_y, p.z + v.m_z); }

    public static Point3d operator -(Point3d p, Vector3d v)
    { return new Point3d(p.x - v.m_x, p.y - v.m_y, p.z - v.m_z); }

    public static Vector3d operator -(Point3d a, Point3d b)
    { return new Vector3d(a.x - b.x, a.y - b.y, a.z - b.z); }

    /// <summary>
    /// Each coordinate is formatted with the same format and provider.
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    { return "(" + x.ToString(format, provider) + "," + y.ToString(format, provider) + "," + z.ToString(format, provider) + ")"; }

    public override string ToString()
    { return ToString(null, null); }

    public static Point3d Origin
    {
      // Builds a new point on each call.
      get { return new Point3d(0.0, 0.0, 0.0); }
    }

    public double X { get { return x; } }
    public double Y { get { return y; } }
    public double Z { get { return z; } }
  }
}
