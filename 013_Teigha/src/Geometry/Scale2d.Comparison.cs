/*
 * Comparison and combination of 2d scale factors, testing each factor against EqualVector.
 */
using System;

namespace Teigha.Geometry
{
  public partial struct Scale2d
  {
    public bool IsEqualTo(Scale2d a, Tolerance tolerance)
    {
      return Module1.OdEqual(m_x, a.m_x, tolerance.EqualVector) && Module1.OdEqual(m_y, a.m_y, tolerance.EqualVector);
    }

    /// <summary>
    /// True when both factors are equal, so the scaling keeps shapes.
    /// </summary>
    public bool IsProportional(Tolerance tolerance)
    {
      // For example, (2,2.5) is not proportional unless EqualVector is at least 0.5.
      return Module1.OdEqual(m_x, m_y, tolerance.EqualVector);
    }

    public Scale2d PostMultiplyBy(Scale2d rightSide)
    {
      // Multiplies component by component, so (2,3) with (4,5) gives (8,15).
      return new Scale2d(m_x * rightSide.m_x, m_y * rightSide.m_y);
    }

    public override bool Equals(object obj)
    {
      return (obj is Scale2d) && IsEqualTo((Scale2d)obj);
    }

    public static Scale2d operator *(Scale2d a, double factor)
    {
      return new Scale2d(a.m_x * factor, a.m_y * factor);
    }
  }
}
