/*
 * Tolerance overloads for 3D curves. Each method passes this curve's native pointer, its arguments
 * and the tolerance to one NativeMethods call. Scalar and boolean results come back as they are.
 * Native entities are wrapped by Entity3d.Create, which maps a null pointer to null, chooses the
 * wrapper class from the native class name, and throws WrongObjectType when no class matches. The
 * cast after it throws InvalidCastException if the class isn't the one expected.
 */
using System;

namespace Teigha.Geometry
{
  public abstract partial class Curve3d
  {
    /// <summary>
    /// Typed shortcut over Entity3d.Create for callers holding a raw native pointer.
    /// </summary>
    internal static unsafe Curve3d Create(NativeObjectBase* unmanagedPointer)
    {
      return (Curve3d)Entity3d.Create((IntPtr)unmanagedPointer);
    }

    public unsafe double GetArea(double startingParameter, double endingParameter, Tolerance tolerance)
    {
      return NativeMethods.OdGeCurve3d_GetArea(GetImpObj(), startingParameter, endingParameter, tolerance);
    }

    public unsafe PointOnCurve3d GetNormalPoint(Point3d point, Tolerance tolerance)
    {
      return (PointOnCurve3d)Entity3d.Create((IntPtr)NativeMethods.OdGeCurve3d_GetNormalPoint(GetImpObj(), point, tolerance));
    }

    public unsafe Entity3d GetOrthoProjectEntity(Plane projectionPlane, Tolerance tolerance)
    {
      return (Entity3d)Entity3d.Create((IntPtr)NativeMethods.OdGeCurve3d_GetOrthoProjectEntity(GetImpObj(), projectionPlane.GetImpObj(), tolerance));
    }

    public unsafe double GetParameterOf(Point3d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeCurve3d_GetParameterOf(GetImpObj(), point, tolerance);
    }

    public unsafe PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection, Tolerance tolerance)
    {
      return (PointOnCurve3d)Entity3d.Create((IntPtr)NativeMethods.OdGeCurve3d_GetProjectedClosestPointTo(GetImpObj(), point, projectDirection, tolerance));
    }

    public unsafe PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance)
    {
      // Each native pointer in the returned array is wrapped on its own, giving one PointOnCurve3d
      // per native result, in the same order.
      return Array.ConvertAll(NativeMethods.OdGeCurve3d_GetProjectedClosestPointTo2(GetImpObj(), curve3d.GetImpObj(), projectDirection, tolerance), p => (PointOnCurve3d)Entity3d.Create(p));
    }

    public unsafe Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance)
    {
      return (Entity3d)Entity3d.Create((IntPtr)NativeMethods.OdGeCurve3d_GetProjectedEntity(GetImpObj(), projectionPlane.GetImpObj(), projectDirection, tolerance));
    }

    public unsafe Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance)
    {
      // Same per-element wrapping as above, giving one Curve3d per native offset curve.
      return Array.ConvertAll(NativeMethods.OdGeCurve3d_GetTrimmedOffset(GetImpObj(), distance, planeNormal, extensionType, tolerance), p => (Curve3d)Entity3d.Create(p));
    }

    public unsafe bool IsClosed(Tolerance tolerance)
    {
      return NativeMethods.OdGeCurve3d_IsClosed(GetImpObj(), tolerance);
    }

    public unsafe bool IsCoplanarWith(Curve3d curve3d, out Plane plane, Tolerance tolerance)
    {
      NativeObjectBase* p_plane;
      // The native call writes the plane's pointer into p_plane, which is wrapped whatever r is,
      // and the bool result is returned unchanged.
      var r = NativeMethods.OdGeCurve3d_IsCoplanarWith(GetImpObj(), curve3d.GetImpObj(), &p_plane, tolerance);
      plane = (Plane)Entity3d.Create((IntPtr)p_plane);
      return r;
    }

    public unsafe bool IsDegenerate(out Entity3d result, Tolerance tolerance)
    {
      NativeObjectBase* p_result;
      var r = NativeMethods.OdGeCurve3d_IsDegenerate(GetImpObj(), &p_result, tolerance);
      result = (Entity3d)Entity3d.Create((IntPtr)p_result);
      return r;
    }

    public unsafe bool IsLinear(out Line3d line, Tolerance tolerance)
    {
      NativeObjectBase* p_line;
      var r = NativeMethods.OdGeCurve3d_IsLinear(GetImpObj(), &p_line, tolerance);
      line = (Line3d)Entity3d.Create((IntPtr)p_line);
      return r;
    }

    /// <summary>
    /// value is filled directly through the native call's out argument.
    /// </summary>
    public unsafe bool IsOn(Point3d point, out double value, Tolerance tolerance)
    {
      return NativeMethods.OdGeCurve3d_IsOn(GetImpObj(), point, out value, tolerance);
    }

    /// <summary>
    /// Takes a double instead of a point and calls the separate IsOn2 native entry.
    /// </summary>
    public unsafe bool IsOn(double value, Tolerance tolerance)
    {
      return NativeMethods.OdGeCurve3d_IsOn2(GetImpObj(), value, tolerance);
    }

    public unsafe bool IsOn(Point3d point, Tolerance tolerance)
    {
      return NativeMethods.OdGeCurve3d_IsOn3(GetImpObj(), point, tolerance);
    }

    public unsafe bool IsPlanar(out Plane plane, Tolerance tolerance)
    {
      NativeObjectBase* p_plane;
      var r = NativeMethods.OdGeCurve3d_IsPlanar(GetImpObj(), &p_plane, tolerance);
      plane = (Plane)Entity3d.Create((IntPtr)p_plane);
      return r;
    }
  }
}
