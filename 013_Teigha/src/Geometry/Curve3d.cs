/*
 * Managed base for native 3D curves. Each public method here is a convenience overload: it reads
 * Tolerance.Global and delegates to a same-named overload that takes an explicit Tolerance,
 * defined elsewhere in the partial class. Results and out parameters come back unchanged from that
 * overload. The constructor forwards the native pointer to Entity3d, which owns it with autoDelete
 * set.
 */
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region Curve3d
  [Wrapper("OdGeCurve3d")]
  public abstract partial class Curve3d : Entity3d
  {
    #region Internal functions

    internal unsafe NativeRecord33* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord33*) impObj.ToPointer();
    }

    #endregion

    internal Curve3d( IntPtr nativeObject)
      : base (nativeObject)
    {
    }
    /// <summary>
    /// Both parameters pass through unchanged; the tolerance is the only value this method adds.
    /// </summary>
    public double GetArea( double startingParameter, double endingParameter)
    {
      Tolerance t = Tolerance.Global;
      return GetArea(startingParameter, endingParameter, t);
    }

    public PointOnCurve3d GetNormalPoint(Point3d point)
    {
      Tolerance t = Tolerance.Global;
      return GetNormalPoint(point, t);
    }

    public Entity3d GetOrthoProjectEntity(Plane projectionPlane)
    {
      Tolerance t = Tolerance.Global;
      return GetOrthoProjectEntity(projectionPlane, t);
    }

    public double GetParameterOf(Point3d point)
    {
      Tolerance t = Tolerance.Global;
      return GetParameterOf(point, t);
    }

    /// <summary>
    /// These overloads differ by first argument: a Point3d yields one PointOnCurve3d, while a
    /// Curve3d yields an array.
    /// </summary>
    public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection)
    {
      Tolerance t = Tolerance.Global;
      return GetProjectedClosestPointTo(point, projectDirection, t);
    }

    public PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection)
    {
      Tolerance t = Tolerance.Global;
      return GetProjectedClosestPointTo(curve3d, projectDirection, t);
    }

    public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection)
    {
      Tolerance t = Tolerance.Global;
      return GetProjectedEntity(projectionPlane, projectDirection, t);
    }

    public Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType)
    {
      Tolerance t = Tolerance.Global;
      return GetTrimmedOffset(distance, planeNormal, extensionType, t);
    }

    /// <summary>
    /// MarshalAs U1 declares the bool as a single byte if it crosses to native code; the other bool
    /// methods here do the same.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsClosed()
    {
      Tolerance t = Tolerance.Global;
      return IsClosed(t);
    }

    /// <summary>
    /// The plane out value is assigned only by the delegated overload; this method adds just the
    /// tolerance.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsCoplanarWith(Curve3d curve3d, out Plane plane)
    {
      Tolerance tol = Tolerance.Global;
      return IsCoplanarWith(curve3d, out plane, tol);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsDegenerate(out Entity3d result)
    {
      Tolerance t = Tolerance.Global;
      return IsDegenerate(out result, t);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsLinear(out Line3d line)
    {
      Tolerance t = Tolerance.Global;
      return IsLinear(out line, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point, out double value)
    {
      Tolerance t = Tolerance.Global;
      return IsOn(point, out value, t);
    }

    /// <summary>
    /// The IsOn overloads are chosen by argument type, so an int literal binds to the double
    /// overload, not the Point3d one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(
      double value)
    {
      return IsOn(value, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(
      Point3d point)
    {
      return IsOn(point, Tolerance.Global);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsPlanar(out Plane plane)
    {
      Tolerance t = Tolerance.Global;
      return IsPlanar(out plane, t);
    }
  }
  #endregion
}
