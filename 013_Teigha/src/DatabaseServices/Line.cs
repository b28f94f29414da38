/*
 * Wraps a native line entity and derives its length, direction vector and plan angle from the
 * StartPoint and EndPoint properties inherited from Curve. Every derived property reads both
 * endpoints again on each call and stores nothing.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;
using GE = Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Line entity for OdDbDatabase
  /// </summary>
  [Wrapper("AcDbLine")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Line, TD_Mgd]], TD_Mgd")]
  public partial class Line : Curve
  {
    protected internal Line(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbLine* GetImpObj()
    {
      return (OdDbLine*)UnmanagedObject.ToPointer();
    }

    public double Length
    {
      [Category("Geometry")]
      get
      {
        // Straight-line distance between the ends, for example (0,0,0) to (3,4,0) gives 5.
        return this.StartPoint.DistanceTo(this.EndPoint);
      }
    }

    public Vector3d Delta
    {
      [Category("Geometry")]
      get
      {
        Point3d startPoint = this.StartPoint;
        // End minus start, so (1,2,3) to (4,6,3) gives (3,4,0), pointing from start toward end.
        return this.EndPoint - startPoint;
      }
    }

    public double Angle
    {
      [Category("Geometry")]
      get
      {
        Vector3d delta = this.Delta;
        // Z is dropped, so the angle depends only on the XY direction; (1,1,5) and (1,1,0) give
        // the same result.
        Vector2d delta2d = new Vector2d(delta.X, delta.Y);
        return delta2d.Angle;
      }
    }

  }
}
