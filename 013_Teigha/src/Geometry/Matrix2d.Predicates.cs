using System;

namespace Teigha.Geometry
{
  public partial struct Matrix2d
  {
    public bool IsEqualTo(Matrix2d a, Tolerance tolerance)
    {
      double[] x = ToArray(), y = a.ToArray();
      for (int i = 0; i < 9; i++)
        if (!Module1.OdEqual(x[i], y[i], tolerance.EqualVector))
          return false;
      return true;
    }

    /// <summary>
    /// True when the linear part has no determinant to speak of.
    /// </summary>
    public bool IsSingular(Tolerance tolerance)
    {
      return Module1.OdZero(data11 * data22 - data12 * data21, tolerance.EqualVector);
    }

    /// <summary>
    /// True when the linear part maps the axes onto perpendicular, non-zero vectors.
    /// </summary>
    public bool IsScaledOrtho(Tolerance tolerance)
    {
      Vector2d x = new Vector2d(data11, data21), y = new Vector2d(data12, data22);
      return !x.IsZeroLength(tolerance) && !y.IsZeroLength(tolerance) && x.IsPerpendicularTo(y, tolerance);
    }

    /// <summary>
    /// True when the axes stay perpendicular and are scaled alike.
    /// </summary>
    public bool IsUniscaledOrtho(Tolerance tolerance)
    {
      Vector2d x = new Vector2d(data11, data21), y = new Vector2d(data12, data22);
      return IsScaledOrtho(tolerance) && Module1.OdEqual(x.Length, y.Length, tolerance.EqualVector);
    }

    public double this[int row, int column]
    {
      get
      {
        if (row < 0 || row > 2 || column < 0 || column > 2)
          throw new ArgumentOutOfRangeException();
        return ToArray()[row * 3 + column];
      }
    }

    public override bool Equals(object obj)
    {
      return (obj is Matrix2d) && IsEqualTo((Matrix2d)obj);
    }
  }
}
