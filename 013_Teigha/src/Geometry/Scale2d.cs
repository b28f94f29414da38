/*
 * Two-component scale factor with tolerance-based equality and indexed access to its components;
 * the comparison overloads and operators without a tolerance use the global one.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeScale2d")]
  public partial struct Scale2d
  {
    internal double m_x; internal double m_y;
    public Scale2d(double x, double y)
    {
      m_x = x; m_y = y;
    }

    /// <summary>
    /// Reads only the first two elements; a null array throws NullReferenceException and a shorter
    /// array throws IndexOutOfRangeException.
    /// </summary>
    public Scale2d(double[] xy)
    {
      m_x = xy[0]; m_y = xy[1];
    }

    public override int GetHashCode() => base.GetHashCode();

    public bool IsEqualTo(Scale2d a) { Tolerance t = Tolerance.Global; return IsEqualTo(a, t); }
    public bool IsProportional() { Tolerance t = Tolerance.Global; return IsProportional(t); }
    public Scale2d MultiplyBy(double factor) => (this) * factor;
    public static bool operator == (Scale2d a, Scale2d b) { Tolerance t = Tolerance.Global; return a.IsEqualTo(b, t); }
    public static bool operator != (Scale2d a, Scale2d b) { Tolerance t = Tolerance.Global; return !a.IsEqualTo(b, t); }
    /// <summary>
    /// Delegates to PostMultiplyBy.
    /// </summary>
    public static Scale2d operator *(Scale2d a, Scale2d b) => a.PostMultiplyBy(b);
    public double[] ToArray() { return new double[]  { m_x, m_y }; }
    /// <summary>
    /// Formats as "(x,y)", e.g. "(2,0.5)"; a null provider means the current culture.
    /// </summary>
    public string ToString(IFormatProvider provider) { return string.Format(provider, "({0},{1})", m_x, m_y); }
    public override string ToString() { return ToString(null); }
    /// <summary>
    /// Gives the indexer the CLR name Coordinate for languages that call it by name.
    /// </summary>
    [IndexerName("Coordinate")]
    public double this[int index] {
      get {
        // Index 0 gives X and 1 gives Y; any other index throws ArgumentOutOfRangeException.
        switch (index)
        {
          case 0: return m_x;
          case 1: return m_y;
          default: throw new ArgumentOutOfRangeException(nameof(index));
        }
      }
    }
    public double X { get => m_x; }
    public double Y { get => m_y; }
  }
}
