/*
 * Algebra for 2d vectors. Zero, unit and direction tests compare against EqualVector. The parallel
 * and perpendicular tests normalize both vectors first, so the length of a vector does not change
 * their outcome.
 */
namespace Teigha.Geometry
{
  using System;

  public partial struct Vector2d
  {
    public double Length
    {
      get { return Math.Sqrt(m_x * m_x + m_y * m_y); }
    }

    /// <summary>
    /// Angle from the x axis, counter-clockwise, in [0, 2pi).
    /// </summary>
    public double Angle
    {
      get
      {
        double angle = Math.Atan2(m_y, m_x);
        // Atan2 returns a value in (-pi, pi], and adding 2pi to negative results gives [0, 2pi).
        // For example, (0,-1) gives -pi/2, which becomes 3pi/2. A zero vector gives 0.
        return angle < 0.0 ? angle + 2.0 * Math.PI : angle;
      }
    }

    public double DotProduct(Vector2d v)
    { return m_x * v.m_x + m_y * v.m_y; }

    public Vector2d GetNormal(Tolerance tolerance)
    {
      double length = Length;
      // A vector this short has no usable direction, so it comes back as it is rather than being
      // divided by a tiny length.
      if (length <= tolerance.EqualVector)
        return this;
      return this / length;
    }

    public bool IsEqualTo(Vector2d vector, Tolerance tolerance)
    { return (this - vector).Length <= tolerance.EqualVector; }

    public bool IsZeroLength(Tolerance tolerance)
    { return Length <= tolerance.EqualVector; }

    public bool IsUnitLength(Tolerance tolerance)
    { return Math.Abs(Length - 1.0) <= tolerance.EqualVector; }

    public bool IsParallelTo(Vector2d vector, Tolerance tolerance)
    {
      // The cross product of the unit vectors is the sine of the angle, so opposite directions
      // count as parallel too. A vector of at most EqualVector length stays unnormalized, which
      // makes it parallel to any vector.
      Vector2d a = GetNormal(tolerance), b = vector.GetNormal(tolerance);
      return Math.Abs(a.m_x * b.m_y - a.m_y * b.m_x) <= tolerance.EqualVector;
    }

    /// <summary>
    /// The dot product sign excludes opposite directions. For example, (1,0) and (-2,0) are
    /// parallel, but their dot product is -2, so the result is false.
    /// </summary>
    public bool IsCodirectionalTo(Vector2d vector, Tolerance tolerance)
    { return IsParallelTo(vector, tolerance) && DotProduct(vector) > 0.0; }

    /// <summary>
    /// The dot product of the unit vectors is the cosine of the angle, and it must be within
    /// EqualVector of zero.
    /// </summary>
    public bool IsPerpendicularTo(Vector2d vector, Tolerance tolerance)
    { return Math.Abs(GetNormal(tolerance).DotProduct(vector.GetNormal(tolerance))) <= tolerance.EqualVector; }

    public string ToString(string format, IFormatProvider provider)
    { return "(" + m_x.ToString(format, provider) + "," + m_y.ToString(format, provider) + ")"; }

    public override bool Equals(object obj)
    { return (obj is Vector2d) && IsEqualTo((Vector2d)obj); }

    public static bool operator ==(Vector2d a, Vector2d b)
    { return a.IsEqualTo(b); }

    public static bool operator !=(Vector2d a, Vector2d b)
    { return !a.IsEqualTo(b); }

    public static Vector2d operator +(Vector2d a, Vector2d b)
    { return new Vector2d(a.m_x + b.m_x, a.m_y + b.m_y); }

    public static Vector2d operator -(Vector2d a, Vector2d b)
    { return new Vector2d(a.m_x - b.m_x, a.m_y - b.m_y); }

    public static Vector2d operator *(Vector2d a, double value)
    { return new Vector2d(a.m_x * value, a.m_y * value); }

    /// <summary>
    /// Dividing by zero follows IEEE rules and gives infinity or NaN components.
    /// </summary>
    public static Vector2d operator /(Vector2d a, double value)
    { return new Vector2d(a.m_x / value, a.m_y / value); }
  }
}
