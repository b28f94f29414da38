/*
 * Holds an origin and two axis vectors; equality compares all three under a tolerance, and the z
 * axis is derived rather than stored.
 */
namespace Teigha.Geometry
{
  using System;

  public struct CoordinateSystem3d : IFormattable
  {
    internal Point3d origin;
    internal Vector3d xaxis;
    internal Vector3d yaxis;

    public CoordinateSystem3d(Point3d origin, Vector3d xAxis, Vector3d yAxis)
    {
      this.origin = origin;
      this.xaxis = xAxis;
      this.yaxis = yAxis;
    }

    public bool IsEqualTo(CoordinateSystem3d arg, Tolerance tolerance) => arg.origin.IsEqualTo(origin, tolerance) && arg.xaxis.IsEqualTo(xaxis, tolerance) && arg.yaxis.IsEqualTo(yaxis, tolerance);

    /// <summary>
    /// Uses Tolerance.Global, and Equals goes through here too.
    /// </summary>
    public bool IsEqualTo(CoordinateSystem3d arg) => IsEqualTo(arg, Tolerance.Global);

    public override bool Equals(object obj) => (obj is CoordinateSystem3d) && IsEqualTo((CoordinateSystem3d)obj);

    public override int GetHashCode() => base.GetHashCode();

    /// <summary>
    /// Written as (origin,xaxis,yaxis), with each part formatted by its own ToString.
    /// </summary>
    public string ToString(string format, IFormatProvider provider) => "(" + origin.ToString(format, provider) + "," + xaxis.ToString(format, provider) + "," + yaxis.ToString(format, provider) + ")";

    public override string ToString() => ToString((string)null, (IFormatProvider)null);

    public Point3d Origin => origin;

    public Vector3d Xaxis => xaxis;

    public Vector3d Yaxis => yaxis;

    /// <summary>
    /// Cross product of x and y, not normalized: an x of (2,0,0) and a y of (0,3,0) give (0,0,6).
    /// </summary>
    public Vector3d Zaxis => xaxis.CrossProduct(yaxis);
  }
}
