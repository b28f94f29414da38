namespace Teigha.Geometry
{
  using System;
  using Teigha.Runtime;
  using System.Runtime.CompilerServices;

  [Wrapper("OdGeVector2d")]
  public partial struct Vector2d : IFormattable
  {
    internal double m_x;
    internal double m_y;
    public Vector2d(double x, double y)
    {
        m_x = x;
        m_y = y;
    }

    /// <summary>
    /// Constructs a Vector2d object from a double array with [0], [1].
    /// </summary>
    /// <param name="xy">Coordinate array.</param>
    public Vector2d(double[] xy)
    {
        // Only elements 0 and 1 are read. Extra elements are ignored, and a shorter array throws
        // IndexOutOfRangeException.
        m_x = xy[0];
        m_y = xy[1];
    }

    /// <summary>
    /// This method adds a vector to this vector.
    /// </summary>
    public Vector2d Add(Vector2d v)
    { return (this + v); }

    /// <summary>
    /// This method divides this vector by value.
    /// </summary>
    /// <param name="value">Divisor</param>
    public Vector2d DivideBy(double value)
    { return (this / value); }

    /// <summary>
    /// This method overrides base class GetHashCode.
    /// </summary>
    public override int GetHashCode()
    {
      // Hashes the exact field values while IsEqualTo allows a tolerance, so vectors it treats as
      // equal can hash differently.
      return base.GetHashCode ();
    }

    /// <summary>
    /// This method multiplies this vector by value.
    /// </summary>
    public Vector2d MultiplyBy(double value)
    { return (this * value); }

    public Vector2d GetNormal()
    {
      // Each parameterless overload reads Tolerance.Global at call time, so changing the global
      // tolerance changes its result.
      Tolerance tol = Tolerance.Global;
      return GetNormal(tol);
    }

    public bool IsCodirectionalTo(Vector2d vector)
    {
      Tolerance tol = Tolerance.Global;
      return IsCodirectionalTo(vector, tol);
    }

    public bool IsEqualTo(Vector2d vector)
    {
      Tolerance tol = Tolerance.Global;
      return IsEqualTo(vector, tol);
    }

    public bool IsParallelTo(Vector2d vector)
    {
      Tolerance tol = Tolerance.Global;
      return IsParallelTo(vector, tol);
    }

    public bool IsPerpendicularTo(Vector2d vector)
    {
      Tolerance tol = Tolerance.Global;
      return IsPerpendicularTo(vector, tol);
    }

    public bool IsUnitLength()
    {
      Tolerance tol = Tolerance.Global;
      return IsUnitLength(tol);
    }

    public bool IsZeroLength()
    {
      Tolerance tol = Tolerance.Global;
      return IsZeroLength(tol);
    }

    public double[] ToArray()
    {
        // A new array on every call; writing to it leaves the vector unchanged.
        double[] xyz = new double[2];
        xyz[0] = m_x;
        xyz[1] = m_y;
        return xyz;
    }

    public string ToString(IFormatProvider provider)
    {
      return ToString(null, provider);
    }

    public override string ToString ()
    {
      return ToString(null, null);
    }

    /// <summary>
    /// Retrieves a coordinate (0 = x, 1 = y).
    /// </summary>
    /// <value>coordinate value</value>
    [IndexerName("Coordinate")]
    public double this[int index]
    {
      get
      {
        switch (index)
        {
          case 0:
            return m_x;
          case 1:
            return m_y;
          default:
            // Only 0 and 1 are valid; any other index throws.
            throw new ArgumentOutOfRangeException("index");
        }
      }
    }
    /// <summary>
    /// Returns the x coordinate of this Vector2d.
    /// </summary>
    /// <value>x coordinate</value>
    public double X
    {
      get { return m_x; }
    }

    /// <value>this = (1, 0)</value>
    public static Vector2d XAxis
    {
      get 
      { 
          Vector2d v = new Vector2d(1.0, 0.0);
          return v; 
      }
    }

    /// <summary>
    /// Returns the y coordinate of this Vector2d.
    /// </summary>
    /// <value>y coordinate</value>
    public double Y
    {
      get { return m_y; }
    }

    public static Vector2d YAxis
    {
      get 
      { 
          Vector2d v = new Vector2d(0.0, 1.0);
          return v; 
      }
    }
  }
}
