/*
 * Exposes read-only region measurements and a managed handle for a native region entity.
 * RegionAreaProperties is a plain value type: its internal fields are filled within the assembly
 * and read back through getters. Region wraps a native object pointer held by its Entity base and
 * forwards IsNull to native code through that pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public struct RegionAreaProperties
  {
    internal Teigha.Geometry.Vector2d[] principalAxes;

    internal double area;

    internal Teigha.Geometry.Point2d centroid;

    internal Extents2d extents;

    internal Teigha.Geometry.Vector2d momentsOfInertia;

    internal double perimeter;

    internal Teigha.Geometry.Vector2d principalMoments;

    internal double productOfInertia;

    internal Teigha.Geometry.Vector2d radiiOfGyration;

    /// <summary>
    /// Reads principalAxes directly. On a default-constructed struct the array is null, so any
    /// index throws NullReferenceException; an index outside the array throws
    /// IndexOutOfRangeException.
    /// </summary>
    [IndexerName("PrincipalAxes")]
    public Teigha.Geometry.Vector2d this[int index]
    {
      get
      {
        return principalAxes[index];
      }
    }

    [UnitType(UnitType.Area)]
    public double Area
    {
      get
      {
        return area;
      }
    }

    public Teigha.Geometry.Point2d Centroid
    {
      get
      {
        return centroid;
      }
    }

    public Extents2d Extents
    {
      get
      {
        return extents;
      }
    }

    public Teigha.Geometry.Vector2d MomentsOfInertia
    {
      get
      {
        return momentsOfInertia;
      }
    }

    [UnitType(UnitType.Distance)]
    public double Perimeter
    {
      get
      {
        return perimeter;
      }
    }

    public Teigha.Geometry.Vector2d PrincipalMoments
    {
      get
      {
        return principalMoments;
      }
    }

    public double ProductOfInertia
    {
      get
      {
        return productOfInertia;
      }
    }

    public Teigha.Geometry.Vector2d RadiiOfGyration
    {
      get
      {
        return radiiOfGyration;
      }
    }
  }

  [Wrapper("AcDbRegion")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Region>))]
  public class Region : Entity
  {
    /// <summary>
    /// Reinterprets the UnmanagedObject handle as a typed native pointer without any check, and
    /// every native call in this class goes through it.
    /// </summary>
    internal unsafe OdDbRegion* GetImpObj()
    {
      IntPtr tmp = UnmanagedObject;
      return (OdDbRegion*)(tmp.ToPointer());
    }

    protected internal Region(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] Boolean autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { }

    /// <summary>
    /// Asks the native region through GetImpObj whether it is null, and returns the native answer
    /// unchanged.
    /// </summary>
    public virtual unsafe bool IsNull
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return ___OdDbRegion_isNull_wrapper(GetImpObj());
      }
    }
  }
}
