using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public struct Extents3d : System.IFormattable
  {
    internal Point3d m_max;

    internal Point3d m_min;

    public Extents3d(Point3d minimum, Point3d maximum)
    {
      m_min = minimum;
      m_max = maximum;
    }

    public bool IsEqualTo(Extents3d a, Tolerance tolerance)
    {
      return m_min.IsEqualTo(a.m_min, tolerance) && m_max.IsEqualTo(a.m_max, tolerance);
    }

    public bool IsEqualTo(Extents3d a) => IsEqualTo(a, Tolerance.Global);

    public override bool Equals(object obj) => (obj is Extents3d) && IsEqualTo((Extents3d)obj);

    public override int GetHashCode() => base.GetHashCode();

    public static bool operator ==(Extents3d a, Extents3d b) => a.IsEqualTo(b);

    public static bool operator !=(Extents3d a, Extents3d b) => !a.IsEqualTo(b);

    public string ToString(string format, IFormatProvider provider) => "(" + m_min.ToString(format, provider) + "," + m_max.ToString(format, provider) + ")";

    public string ToString(IFormatProvider provider) => ToString(null, provider);

    public override string ToString() => ToString(null, null);

    public Point3d MaxPoint => m_max;

    public Point3d MinPoint => m_min;
  }
}
