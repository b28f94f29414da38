/*
 * Converts between database curves and Curve3d geometry through native calls. It can create a new
 * database curve, overwrite this one, or return this curve as a Curve3d.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public abstract partial class Curve
  {
    public static unsafe Curve CreateFromGeCurve(Curve3d geCurve, Vector3d vec, Tolerance tol)
    {
      // vec is a by-value copy, so its address is only used for this call. The overload without a
      // vector passes null in its place, and the resulting wrapper gets autoDelete true.
      return (Curve)Teigha.Runtime.RXObject.Create((IntPtr)TD_Db.odDbCurve_createFromOdGeCurve(geCurve.GetImpObj(), &vec, tol), true);
    }

    public static unsafe Curve CreateFromGeCurve(Curve3d geCurve, Tolerance tol)
    {
      return (Curve)Teigha.Runtime.RXObject.Create((IntPtr)TD_Db.odDbCurve_createFromOdGeCurve(geCurve.GetImpObj(), null, tol), true);
    }

    public unsafe Curve3d GetGeCurve(Tolerance tol)
    {
      return (Curve3d)Entity3d.Create((IntPtr)TD_Db.odDbCurve_getOdGeCurve(GetImpObj(), tol));
    }

    public unsafe void SetFromGeCurve(Curve3d geCurve, Vector3d vec, Tolerance tol)
    {
      TD_Db.odDbCurve_setFromOdGeCurve(GetImpObj(), geCurve.GetImpObj(), &vec, tol);
    }

    public unsafe void SetFromGeCurve(Curve3d geCurve, Tolerance tol)
    {
      TD_Db.odDbCurve_setFromOdGeCurve(GetImpObj(), geCurve.GetImpObj(), null, tol);
    }
  }
}
