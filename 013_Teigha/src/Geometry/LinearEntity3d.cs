/*
 * Abstract base for native linear 3D entities, between Curve3d and concrete types such as Line3d
 * and LineSegment3d. Each public method reads Tolerance.Global and calls the same-named overload
 * that accepts a Tolerance, returning its result unchanged. Overload choice depends on static
 * argument type: a LinearEntity3d argument picks the line overloads, while a PlanarEntity argument
 * picks the plane ones.
 */
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region LinearEntity3d
  [Wrapper("OdGeLinearEnt3d")]
  public abstract partial class LinearEntity3d : Curve3d
  {
    #region Internal functions

    internal unsafe NativeRecord53* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord53*) impObj.ToPointer();
    }

    #endregion

    internal LinearEntity3d( IntPtr unmanagedPointer)
      : base ( unmanagedPointer )
    { }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      Tolerance t = Tolerance.Global;
      return IntersectWith(plane, t);
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance t = Tolerance.Global;
      return IntersectWith(line, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsColinearTo(LinearEntity3d line)
    {
      Tolerance t = Tolerance.Global;
      return IsColinearTo(line, t);
    }

    /// <summary>
    /// Adds a Plane overload beside the IsOn overloads inherited from Curve3d; a Plane argument
    /// binds here, not to the Point3d or double versions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Plane plane)
    {
      Tolerance t = Tolerance.Global;
      return IsOn(plane, t);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity plane)
    {
      Tolerance t = Tolerance.Global;
      return IsParallelTo(plane, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d line)
    {
      Tolerance t = Tolerance.Global;
      return IsParallelTo(line, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity plane)
    {
      Tolerance t = Tolerance.Global;
      return IsPerpendicularTo(plane, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d line)
    {
      Tolerance t = Tolerance.Global;
      return IsPerpendicularTo(line, t);
    }

    /// <summary>
    /// Returns whatever the tolerance-taking Overlap returns; this wrapper adds no handling of its
    /// own for an empty or missing overlap.
    /// </summary>
    public LinearEntity3d Overlap(LinearEntity3d line)
    {
      Tolerance t = Tolerance.Global;
      return Overlap(line, t);
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      Tolerance t = Tolerance.Global;
      return ProjectedIntersectWith(line, projectionDirection, t);
    }
  }
  #endregion
}
