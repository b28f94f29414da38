namespace Teigha.Geometry
{
  using System;

  public partial struct Vector3d
  {
    /// <summary>
    /// Copies a native OdGeVector3d (three doubles).
    /// </summary>
    internal unsafe Vector3d(OdGeVector3d* vector)
    {
      double* p = (double*)vector;
      m_x = p[0];
      m_y = p[1];
      m_z = p[2];
    }

    public double Length
    {
      get { return Math.Sqrt(LengthSqrd); }
    }

    public double DotProduct(Vector3d v)
    { return m_x * v.m_x + m_y * v.m_y + m_z * v.m_z; }

    public Vector3d CrossProduct(Vector3d v)
    { return new Vector3d(m_y * v.m_z - m_z * v.m_y, m_z * v.m_x - m_x * v.m_z, m_x * v.m_y - m_y * v.m_x); }

    public Vector3d GetNormal()
    { return GetNormal(Tolerance.Global); }

    /// <summary>
    /// A vector not longer than EqualVector has no direction and comes back unchanged.
    /// </summary>
    public Vector3d GetNormal(Tolerance tolerance)
    {
      double length = Length;
      if (length <= tolerance.EqualVector)
        return this;
      return this / length;
    }

    public bool IsEqualTo(Vector3d vector)
    { return IsEqualTo(vector, Tolerance.Global); }

    public bool IsEqualTo(Vector3d vector, Tolerance tolerance)
    { return (this - vector).Length <= tolerance.EqualVector; }

    /// <summary>
    /// Angle between the two vectors, in [0, pi].
    /// </summary>
    public double GetAngleTo(Vector3d vector)
    { return Math.Atan2(CrossProduct(vector).Length, DotProduct(vector)); }

    /// <summary>
    /// Angle from this vector to the other, counter-clockwise about referenceVector, in [0, 2pi).
    /// </summary>
    public double GetAngleTo(Vector3d vector, Vector3d referenceVector)
    {
      double angle = GetAngleTo(vector);
      if (CrossProduct(vector).DotProduct(referenceVector) < 0.0)
        angle = 2.0 * Math.PI - angle;
      return angle >= 2.0 * Math.PI ? 0.0 : angle;
    }

    /// <summary>
    /// Any vector perpendicular to this one, by the arbitrary axis rule.
    /// </summary>
    public Vector3d GetPerpendicularVector()
    {
      Vector3d n = GetNormal();
      Vector3d xAxis = (Math.Abs(n.m_x) < 1.0 / 64.0 && Math.Abs(n.m_y) < 1.0 / 64.0) ? YAxis.CrossProduct(n) : ZAxis.CrossProduct(n);
      return xAxis.GetNormal();
    }

    public Vector3d TransformBy(Matrix3d leftSide)
    {
      return new Vector3d(
        leftSide.data11 * m_x + leftSide.data12 * m_y + leftSide.data13 * m_z,
        leftSide.data21 * m_x + leftSide.data22 * m_y + leftSide.data23 * m_z,
        leftSide.data31 * m_x + leftSide.data32 * m_y + leftSide.data33 * m_z);
    }

    public override bool Equals(object obj)
    { return (obj is Vector3d) && IsEqualTo((Vector3d)obj); }

    public static Vector3d operator +(Vector3d a, Vector3d b)
    { return new Vector3d(a.m_x + b.m_x, a.m_y + b.m_y, a.m_z + b.m_z); }

    public static Vector3d operator -(Vector3d a, Vector3d b)
    { return a.Subtract(b); }

    public static Vector3d operator *(Vector3d a, double value)
    { return new Vector3d(a.m_x * value, a.m_y * value, a.m_z * value); }

    public static Vector3d operator /(Vector3d a, double value)
    { return new Vector3d(a.m_x / value, a.m_y / value, a.m_z / value); }
  }
}
