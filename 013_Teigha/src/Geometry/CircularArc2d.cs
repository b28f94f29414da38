/*
 * Wraps a native 2D circular arc and adds overloads that fill in Tolerance.Global for the
 * tolerance-taking versions of tangent, intersection and inside tests. Instances come only from
 * Create, since the constructor is private.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCircArc2d")]
  public sealed partial class CircularArc2d : Curve2d
  {
    internal unsafe NativeRecord24* GetImpStoragePtr()
    {
      return (NativeRecord24*)UnmanagedObject.ToPointer();
    }

    private CircularArc2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Wraps the given native pointer in a new managed object each time it is called, so two calls
    /// with one pointer give two wrappers.
    /// </summary>
    public static unsafe CircularArc2d Create(NativeObjectBase* unmanagedPointer)
    {
      var pUnmanaged = new IntPtr(unmanagedPointer);
      return new CircularArc2d(pUnmanaged);
    }

    public Line2d GetTangent(Point2d point)
    {
      // Each short overload here forwards to the overload of the same name with a tolerance
      // argument, passing Tolerance.Global.
      return GetTangent(point, Tolerance.Global);
    }

    public Point2d[] IntersectWith(LinearEntity2d line)
    {
      return IntersectWith(line, Tolerance.Global);
    }

    public Point2d[] IntersectWith(CircularArc2d arc)
    {
      return IntersectWith(arc, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsInside(Point2d point)
    {
      return IsInside(point, Tolerance.Global);
    }
  }
}
