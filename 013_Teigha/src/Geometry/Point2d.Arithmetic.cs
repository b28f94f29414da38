/*
 * Point-vector arithmetic for 2d points, with distance-based equality and an affine transform by a
 * 3x3 matrix.
 */
namespace Teigha.Geometry
{
  using System;

  public partial struct Point2d
  {
    public bool IsEqualTo(Point2d a)
    { return IsEqualTo(a, Tolerance.Global); }

    /// <summary>
    /// Points are equal when their distance does not exceed the tolerance's EqualPoint.
    /// </summary>
    public bool IsEqualTo(Point2d a, Tolerance tolerance)
    { return (a - this).Length <= tolerance.EqualPoint; }

    /// <summary>
    /// Uses the top two rows, with data13 and data23 as the translation, and does not read the
    /// third row. For example, the identity with data13=5 moves (1,1) to (6,1).
    /// </summary>
    public Point2d TransformBy(Matrix2d leftSide)
    {
      return new Point2d(
        leftSide.data11 * x + leftSide.data12 * y + leftSide.data13,
        leftSide.data21 * x + leftSide.data22 * y + leftSide.data23);
    }

    /// <summary>
    /// Matches when the distance is within the EqualPoint of Tolerance.Global.
    /// </summary>
    public override bool Equals(object obj)
    { return (obj is Point2d) && IsEqualTo((Point2d)obj); }

    public static Point2d operator +(Point2d p, Vector2d v)
    { return new Point2d(p.x + v.m_x, p.y + v.m_y); }

    public static Point2d operator -(Point2d p, Vector2d v)
    { return new Point2d(p.x - v.m_x, p.y - v.m_y); }

    public static Vector2d operator -(Point2d a, Point2d b)
    { return new Vector2d(a.x - b.x, a.y - b.y); }
  }
}
