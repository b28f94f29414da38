/*
 * Abstract base for native planar surfaces such as Plane and BoundedPlane. Its public queries read
 * Tolerance.Global and forward to overloads that take an explicit Tolerance. Equals is redefined
 * as a coplanarity test under that global tolerance.
 */
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region PlanarEntity
  [Wrapper("OdGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {
    #region Internal functions

    internal unsafe NativeRecord60* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord60*) impObj.ToPointer();
    }

    #endregion

    /// <summary>
    /// Private protected: only derived classes in this assembly can call it.
    /// </summary>
    private protected PlanarEntity( IntPtr unmanagedPointer )
      : base( unmanagedPointer )
    {
    }

    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line)
    {
      Tolerance t = Tolerance.Global;
      return ClosestPointToLinearEntity(line, t);
    }

    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane)
    {
      Tolerance t = Tolerance.Global;
      return ClosestPointToPlanarEntity(otherPlane, t);
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      return IntersectWith(linearEntity, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity)
    {
      Tolerance t = Tolerance.Global;
      return IsCoplanarTo(otherPlanarEntity, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity otherPlanarEntity)
    {
      Tolerance t = Tolerance.Global;
      return IsParallelTo(otherPlanarEntity, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d linearEntity)
    {
      Tolerance t = Tolerance.Global;
      return IsParallelTo(linearEntity, t);
    }

    /// <summary>
    /// Despite its name, the linearEntity parameter here is a PlanarEntity, so this overload tests
    /// against another planar entity; the next overload tests against a line.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity linearEntity)
    {
      return IsPerpendicularTo(linearEntity, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d linearEntity)
    {
      Tolerance t = Tolerance.Global;
      return IsPerpendicularTo(linearEntity, t);
    }

    /// <summary>
    /// Determines if other planar entity , A == B.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool Equals(object obj)
    {   
      // Null and non-planar objects both fail the as cast and compare unequal. The argument may be
      // any PlanarEntity subtype, not only this object's own type.
      PlanarEntity plEnt = obj as PlanarEntity;
      if (plEnt == null)
      {
        return false;
      }

      // Equality is coplanarity under Tolerance.Global, so two separate wrappers can compare
      // equal. Because Equals is sealed, derived planes cannot change this rule.
      return IsCoplanarTo(plEnt);
    }
  }
  #endregion
}
