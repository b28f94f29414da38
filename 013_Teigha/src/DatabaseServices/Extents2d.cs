/*
 * Stores an axis-aligned 2D box as a minimum and a maximum corner and compares boxes within a
 * tolerance. Every equality path ends in the two-argument IsEqualTo, which compares both corners;
 * the operators and the one-argument overload supply Tolerance.Global. All ToString overloads
 * funnel into the format-and-provider version.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public struct Extents2d : System.IFormattable
  {

    internal Teigha.Geometry.Point2d m_max;

    internal Teigha.Geometry.Point2d m_min;

    /// <summary>
    /// Corners are stored as given, with no reordering or validation, so Extents2d(5, 5, 0, 0)
    /// yields MinPoint (5,5) and MaxPoint (0,0).
    /// </summary>
    public Extents2d(double minX, double minY, double maxX, double maxY)
    {
      Teigha.Geometry.Point2d tmp = new Teigha.Geometry.Point2d(minX, minY);
      m_min = tmp;
      tmp = new Teigha.Geometry.Point2d(maxX, maxY);
      m_max = tmp;
    }

    public Extents2d(Teigha.Geometry.Point2d minimum, Teigha.Geometry.Point2d maximum)
    {
      m_min = minimum;
      m_max = maximum;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents2d a, Teigha.Geometry.Tolerance tolerance)
    {
      return m_min.IsEqualTo(a.m_min, tolerance) && m_max.IsEqualTo(a.m_max, tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents2d a)
    {
      Teigha.Geometry.Tolerance tolerance = Teigha.Geometry.Tolerance.Global;
      return IsEqualTo(a, tolerance);
    }

    /// <summary>
    /// Equality is tolerance-based, so two boxes whose corners differ by less than the global
    /// tolerance compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Extents2d a, Extents2d b)
    {
      Teigha.Geometry.Tolerance tolerance = Teigha.Geometry.Tolerance.Global;
      return a.IsEqualTo(b, tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Extents2d a, Extents2d b)
    {
      Teigha.Geometry.Tolerance tolerance = Teigha.Geometry.Tolerance.Global;
      return !a.IsEqualTo(b, tolerance);
    }

    /// <summary>
    /// Writes the minimum corner and then the maximum inside one pair of parentheses, formatting
    /// each corner through Point2d with the same format and provider.
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      Teigha.Geometry.Point2d max = m_max;
      Teigha.Geometry.Point2d min = m_min;
      return String.Format("({0},{1})", min.ToString(format, provider), max.ToString(format, provider));
    }

    public string ToString(IFormatProvider provider)
    {
      return ToString(null, provider);
    }

    public override string ToString()
    {
      return ToString(null, null);
    }

    public Teigha.Geometry.Point2d MaxPoint
    {
      get
      {
        return m_max;
      }
    }

    public Teigha.Geometry.Point2d MinPoint
    {
      get
      {
        return m_min;
      }
    }
  }
}
