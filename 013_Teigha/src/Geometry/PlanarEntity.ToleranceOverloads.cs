/*
 * Tolerance-taking queries on a planar entity. Each one passes its native pointer and the
 * tolerance to one native call and returns what that call returns. Arguments of type
 * LinearEntity3d are passed as their native pointers from GetImpObj, while PlanarEntity arguments
 * are passed as the managed object itself.
 */
using System;

namespace Teigha.Geometry
{
  public abstract partial class PlanarEntity
  {
    /// <summary>
    /// The entity's origin and axes.
    /// </summary>
    public unsafe CoordinateSystem3d GetCoordinateSystem()
    {
      // Matrix3d.PlaneToWorld(Plane) reads the origin and axes from this result.
      return NativeMethods.OdGePlanarEnt_getCoordSystem(GetImpObj());
    }

    public unsafe Point3d[] ClosestPointToLinearEntity(LinearEntity3d line, Tolerance tolerance)
    {
      // The returned array comes straight from the native call.
      return NativeMethods.OdGePlanarEnt_ClosestPointToLinearEntity(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public unsafe Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane, Tolerance tolerance)
    {
      return NativeMethods.OdGePlanarEnt_ClosestPointToPlanarEntity(GetImpObj(), otherPlane, tolerance);
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGePlanarEnt_IntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    public unsafe bool IsCoplanarTo(PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      // Coplanarity is decided natively within the given tolerance.
      return NativeMethods.OdGePlanarEnt_IsCoplanarTo(GetImpObj(), otherPlanarEntity, tolerance);
    }

    public unsafe bool IsParallelTo(PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGePlanarEnt_IsParallelTo(GetImpObj(), otherPlanarEntity, tolerance);
    }

    public unsafe bool IsParallelTo(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      // The native call for this overload differs from the one for the PlanarEntity overload.
      return NativeMethods.OdGePlanarEnt_IsParallelTo2(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    public unsafe bool IsPerpendicularTo(PlanarEntity linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGePlanarEnt_IsPerpendicularTo(GetImpObj(), linearEntity, tolerance);
    }

    public unsafe bool IsPerpendicularTo(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return NativeMethods.OdGePlanarEnt_IsPerpendicularTo2(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }
  }
}
