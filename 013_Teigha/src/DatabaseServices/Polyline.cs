/*
 * Wraps a native lightweight polyline, with every member forwarding to a TD_Db native function on
 * the typed pointer. Nothing is cached on the managed side, so each read reflects the native
 * object's current state. Vertices are addressed by integer index, and the 2D point getters and
 * setters work in the polyline's plane, while GetPoint3dAt returns a 3D point.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPolyline")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Polyline, TD_Mgd]], TD_Mgd")]
  public class Polyline : Curve
  {
    /// <summary>
    /// Every forwarding member below routes through this cast, so all of them depend on the wrapped
    /// pointer being a polyline.
    /// </summary>
    internal unsafe OdDbPolyline* GetImpObj()
    {
      return (OdDbPolyline*)UnmanagedObject.ToPointer();
    }

    protected internal Polyline(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Creates a new native polyline and passes true for autoDelete, so this wrapper releases it.
    /// </summary>
    public unsafe Polyline(int vertices)
      : this((IntPtr)TD_Db.odDbPolyline_createObject(), true)
    {
    }

    /// <summary>
    /// The index, bulge and the two widths are passed straight through to the native call without
    /// managed range checks.
    /// </summary>
    public unsafe void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
    {
      TD_Db.odDbPolyline_addVertexAt(GetImpObj(), index, pt, bulge, startWidth, endWidth);
    }

    public unsafe int NumberOfVertices
    {
      get { return TD_Db.odDbPolyline_numVerts(GetImpObj()); }
    }

    public unsafe Point2d GetPoint2dAt(int index)
    {
      return TD_Db.odDbPolyline_getPoint2dAt(GetImpObj(), index);
    }

    /// <summary>
    /// Unlike GetPoint2dAt, the result is a 3D point produced by the native side for the same
    /// index.
    /// </summary>
    public unsafe Point3d GetPoint3dAt(int index)
    {
      return TD_Db.odDbPolyline_getPoint3dAt(GetImpObj(), index);
    }

    public unsafe void SetPointAt(int index, Point2d pt)
    {
      TD_Db.odDbPolyline_setPointAt(GetImpObj(), index, pt);
    }

    /// <summary>
    /// Both getter and setter go straight to native state, so a value set here is visible at once
    /// through any other wrapper of the same object.
    /// </summary>
    public unsafe bool Closed
    {
      get { return TD_Db.odDbPolyline_isClosed(GetImpObj()); }
      set { TD_Db.odDbPolyline_setClosed(GetImpObj(), value); }
    }

    public unsafe double Elevation
    {
      get { return TD_Db.odDbPolyline_elevation(GetImpObj()); }
      set { TD_Db.odDbPolyline_setElevation(GetImpObj(), value); }
    }

    public unsafe Vector3d Normal
    {
      get { return TD_Db.odDbPolyline_normal(GetImpObj()); }
      set { TD_Db.odDbPolyline_setNormal(GetImpObj(), value); }
    }
  }
}
