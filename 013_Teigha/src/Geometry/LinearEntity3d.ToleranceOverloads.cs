/*
 * Tolerance overloads for 3D linear entities, each one native call taking this entity, its
 * argument and the tolerance. Planes and lines get separate overloads that reach separate native
 * entries, and point arrays and booleans come back unchanged.
 */
using System;

namespace Teigha.Geometry
{
  public abstract partial class LinearEntity3d
  {
    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IntersectWith(GetImpObj(), plane, tolerance);
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IntersectWith2(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe bool IsColinearTo(LinearEntity3d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IsColinearTo(GetImpObj(), line.GetImpObj(), tolerance);
    }

    /// <summary>
    /// Takes a Plane and passes its native pointer, while the PlanarEntity overloads pass the
    /// wrapper itself.
    /// </summary>
    public unsafe bool IsOn(Plane plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IsOn(GetImpObj(), plane.GetImpObj(), tolerance);
    }

    public unsafe bool IsParallelTo(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IsParallelTo(GetImpObj(), plane, tolerance);
    }

    public unsafe bool IsParallelTo(LinearEntity3d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IsParallelTo2(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe bool IsPerpendicularTo(PlanarEntity plane, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IsPerpendicularTo(GetImpObj(), plane, tolerance);
    }

    public unsafe bool IsPerpendicularTo(LinearEntity3d line, Tolerance tolerance)
    {
      return NativeMethods.OdGeLinearEnt3d_IsPerpendicularTo2(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe LinearEntity3d Overlap(LinearEntity3d line, Tolerance tolerance)
    {
      // The overlap is wrapped by Entity3d.Create, so a null native result gives null, and a
      // result that isn't a LinearEntity3d throws InvalidCastException.
      return (LinearEntity3d)Entity3d.Create((IntPtr)NativeMethods.OdGeLinearEnt3d_Overlap(GetImpObj(), line.GetImpObj(), tolerance));
    }

    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
    {
      // Passes the projection direction along with the other line.
      return NativeMethods.OdGeLinearEnt3d_ProjectedIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance);
    }
  }
}
