/*
 * Wraps a native 3D circular arc, adding overloads that supply Tolerance.Global to the
 * tolerance-taking versions of closest-point, tangent, intersection, inside and
 * projected-intersection queries. Outside code obtains instances only through Create, because the
 * constructor is private. The overloads add no logic of their own, so their results match calling
 * the full versions with the global tolerance.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCircArc3d")]
  public sealed partial class CircularArc3d : Curve3d
  {
    internal unsafe NativeRecord25* GetImpStoragePtr()
    {
      return (NativeRecord25*)UnmanagedObject.ToPointer();
    }

    private CircularArc3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// A new wrapper is made for each call, even when given the same native pointer.
    /// </summary>
    public static unsafe CircularArc3d Create(NativeObjectBase* unmanagedPointer)
    {
      var pUnmanaged = new IntPtr(unmanagedPointer);
      return new CircularArc3d(pUnmanaged);
    }

    public Point3d[] ClosestPointToPlane(PlanarEntity plane)
    {
      // Returns an array because the full overload it forwards to returns an array.
      return ClosestPointToPlane(plane, Tolerance.Global);
    }

    public Line3d GetTangent(Point3d pointValue)
    {
      return GetTangent(pointValue, Tolerance.Global);
    }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      return IntersectWith(plane, Tolerance.Global);
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      return IntersectWith(line, Tolerance.Global);
    }

    public Point3d[] IntersectWith(CircularArc3d arc)
    {
      return IntersectWith(arc, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsInside(Point3d pointValue)
    {
      return IsInside(pointValue, Tolerance.Global);
    }

    /// <summary>
    /// Keeps the caller's projection direction and adds only the global tolerance.
    /// </summary>
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global);
    }
  }
}
