/*
 * Builds, compares and combines 3d scale factors. Every comparison checks single factors against
 * EqualVector, and products are taken component by component.
 */
using System;

namespace Teigha.Geometry
{
  public partial struct Scale3d
  {
    public Scale3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    public bool IsEqualTo(Scale3d scaleVector, Tolerance tolerance)
    {
      // All three factors must match, and the check stops at the first one that does not.
      return Module1.OdEqual(m_x, scaleVector.m_x, tolerance.EqualVector)
          && Module1.OdEqual(m_y, scaleVector.m_y, tolerance.EqualVector)
          && Module1.OdEqual(m_z, scaleVector.m_z, tolerance.EqualVector);
    }

    /// <summary>
    /// True when all three factors are equal, so the scaling keeps shapes.
    /// </summary>
    public bool IsProportional(Tolerance tolerance)
    {
      // Compares y and z each against x, so (2,2,2.5) fails once EqualVector is below 0.5.
      return Module1.OdEqual(m_x, m_y, tolerance.EqualVector) && Module1.OdEqual(m_x, m_z, tolerance.EqualVector);
    }

    public Scale3d PostMultiplyBy(Scale3d rightSide)
    {
      // Multiplies component by component, so (1,2,3) with (2,2,2) gives (2,4,6).
      return new Scale3d(m_x * rightSide.m_x, m_y * rightSide.m_y, m_z * rightSide.m_z);
    }

    public override bool Equals(object obj)
    {
      return (obj is Scale3d) && IsEqualTo((Scale3d)obj);
    }

    public static Scale3d operator *(Scale3d a, double factor)
    {
      return new Scale3d(a.m_x * factor, a.m_y * factor, a.m_z * factor);
    }
  }
}
