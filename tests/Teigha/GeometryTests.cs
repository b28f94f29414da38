/*
 * Checks the Teigha.Geometry value types: point and vector arithmetic, tolerance-based equality,
 * matrix transforms, signed angles and projection along a direction. ToleranceDecidesEquality
 * changes the static Tolerance.Global and puts it back in a finally block, so the other tests
 * still see the default tolerance.
 */
using System;
using Teigha.Geometry;
using Xunit;

namespace Teigha.Tests
{
  public class GeometryTests
  {
    [Fact]
    public void PointAndVectorArithmetic()
    {
      Point3d a = new Point3d(1, 2, 3);
      Point3d b = new Point3d(4, 6, 3);
      Vector3d v = a.GetVectorTo(b);
      // (4,6,3) minus (1,2,3) gives (3,4,0), a 3-4-5 triangle, hence the length and distance of 5.
      Assert.Equal(new Vector3d(3, 4, 0), v);
      Assert.Equal(5.0, v.Length, 12);
      Assert.Equal(b, a + v);
      Assert.Equal(a, b - v);
      Assert.Equal(5.0, a.DistanceTo(b), 12);
      Assert.Equal(new Vector3d(0, 0, 1), Vector3d.XAxis.CrossProduct(Vector3d.YAxis));
      // 1·3 + 2·1 + 3·2 = 11.
      Assert.Equal(11.0, new Vector3d(1, 2, 3).DotProduct(new Vector3d(3, 1, 2)), 12);

      Point2d p = new Point2d(1, 1);
      Vector2d u = new Vector2d(2, 0) * 1.5;
      // (2,0) scaled by 1.5 is (3,0), so (1,1) moves to (4,1).
      Assert.Equal(new Point2d(4, 1), p + u);
      Assert.Equal(new Vector2d(3, 4), p.GetVectorTo(new Point2d(4, 5)));
      Assert.Equal(Math.PI / 2, new Vector2d(0, 2).Angle, 12);
    }

    [Fact]
    public void ToleranceDecidesEquality()
    {
      Point3d a = new Point3d(0, 0, 0);
      Point3d b = new Point3d(1e-11, 0, 0);
      Point3d c = new Point3d(1e-3, 0, 0);
      Assert.True(a == b);
      Assert.False(a == c);
      Assert.True(a.IsEqualTo(c, new Tolerance(1e-10, 1e-2)));
      // Vectors are compared with the first value: a gap of 1e-3 exceeds 1e-4, so the wide second
      // value does not help.
      Assert.False(new Vector3d(1, 0, 0).IsEqualTo(new Vector3d(1.001, 0, 0), new Tolerance(1e-4, 1)));

      Tolerance saved = Tolerance.Global;
      try
      {
        Tolerance.Global = new Tolerance(1e-2, 1e-2);
        Assert.True(a == c);
      }
      finally
      {
        Tolerance.Global = saved;
      }
    }

    [Fact]
    public void MatrixTransforms()
    {
      Matrix3d rotation = Matrix3d.Rotation(Math.PI / 2, Vector3d.ZAxis, new Point3d(1, 0, 0));
      // A quarter turn about (1,0,0) takes (2,0,0), one unit along +x from the centre, to one unit
      // along +y: (1,1,0). Vectors ignore the centre, so X becomes Y.
      Assert.Equal(new Point3d(1, 1, 0), new Point3d(2, 0, 0).TransformBy(rotation));
      Assert.Equal(Vector3d.YAxis, Vector3d.XAxis.TransformBy(rotation));

      Matrix3d move = Matrix3d.Displacement(new Vector3d(1, 2, 3));
      Assert.Equal(new Point3d(1, 2, 3), Point3d.Origin.TransformBy(move));
      // A displacement moves points but leaves vectors unchanged.
      Assert.Equal(Vector3d.XAxis, Vector3d.XAxis.TransformBy(move));
      Assert.Equal(Point3d.Origin, new Point3d(1, 2, 3).TransformBy(move.Inverse()));
      Assert.True((rotation * rotation.Inverse()).IsEqualTo(Matrix3d.Identity));

      // A plane's normal maps onto the z axis, and the x axis stays in the xy plane for a
      // plane parallel to it.
      Vector3d normal = new Vector3d(0, 1, 1).GetNormal();
      Assert.Equal(Vector3d.ZAxis, normal.TransformBy(Matrix3d.WorldToPlane(normal)));
      Assert.Equal(Vector3d.XAxis, Vector3d.XAxis.TransformBy(Matrix3d.WorldToPlane(Vector3d.ZAxis)));

      // The rotation is applied first: the origin turns to (1,-1,0), and the move by (1,2,3) then
      // brings it to (2,1,3).
      CoordinateSystem3d cs = (move * rotation).CoordinateSystem3d;
      Assert.Equal(new Point3d(2, 1, 3), cs.Origin);
      Assert.Equal(Vector3d.YAxis, cs.Xaxis);
      Assert.Equal(Vector3d.ZAxis, cs.Zaxis);
    }

    [Fact]
    public void AngleBetweenVectorsFollowsReference()
    {
      Assert.Equal(Math.PI / 2, Vector3d.XAxis.GetAngleTo(Vector3d.YAxis, Vector3d.ZAxis), 12);
      // The angle is measured counter-clockwise about the reference, so flipping the reference
      // turns π/2 into 3π/2.
      Assert.Equal(3 * Math.PI / 2, Vector3d.XAxis.GetAngleTo(Vector3d.YAxis, -Vector3d.ZAxis), 12);
      Assert.Equal(0.0, Vector3d.XAxis.GetAngleTo(Vector3d.XAxis, Vector3d.ZAxis), 12);
    }

    [Fact]
    public void ProjectToMovesAlongDirectionIntoPlane()
    {
      Vector3d v = new Vector3d(1, 2, 3);
      Assert.Equal(new Vector3d(1, 2, 0), v.ProjectTo(Vector3d.ZAxis, Vector3d.ZAxis));
      // Moving (1,2,3) along (-1,0,-1) until z is 0 takes t = 3, giving (1-3, 2, 0) = (-2,2,0).
      Assert.Equal(new Vector3d(-2, 2, 0), v.ProjectTo(Vector3d.ZAxis, new Vector3d(-1, 0, -1)));
    }
  }
}
