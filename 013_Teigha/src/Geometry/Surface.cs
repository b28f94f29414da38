/*
 * Abstract base for native surfaces, derived from Entity3d and extended by PlanarEntity. Each
 * public query reads Tolerance.Global and forwards to a same-named overload that takes an explicit
 * Tolerance, returning its result and out values unchanged.
 */
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region Surface
  [Wrapper("OdGeSurface")]
  public abstract partial class Surface : Entity3d
  {
    #region Internal functions

    internal unsafe NativeRecord77* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord77*) impObj.ToPointer();
    }

    #endregion

    internal Surface(
      IntPtr unmanagedPointer)
      : base(unmanagedPointer) 
    {
    }

    /// <summary>
    /// ClosestPointTo returns a bare Point3d, whereas GetClosestPointTo returns a PointOnSurface;
    /// both use the same global tolerance.
    /// </summary>
    public Point3d ClosestPointTo(Point3d point)
    {
      Tolerance t = Tolerance.Global;
      return ClosestPointTo(point, t);
    }

    public double DistanceTo(Point3d point)
    {
      Tolerance t = Tolerance.Global;
      return DistanceTo(point, t);
    }

    public PointOnSurface GetClosestPointTo(Point3d point)
    {
      Tolerance t = Tolerance.Global;
      return GetClosestPointTo(point, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInU()
    {
      Tolerance t = Tolerance.Global;
      return IsClosedInU(t);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInV()
    {
      Tolerance t = Tolerance.Global;
      return IsClosedInV(t);
    }

    /// <summary>
    /// The parameterPoint out value is assigned by the delegated overload; this wrapper only
    /// supplies the tolerance.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point, out Point2d parameterPoint)
    {
      Tolerance t = Tolerance.Global;
      return IsOn(point, out parameterPoint, t);
    }

    public Point2d ParameterOf(Point3d point)
    {
      Tolerance t = Tolerance.Global;
      return ParameterOf(point, t);
    }
  }
  #endregion
}
