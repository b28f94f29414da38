/*
 * Wraps a native line's two endpoints; each get or set goes straight to the native object, and
 * nothing is cached.
 */
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class Line
  {
    /// <summary>
    /// The native line is created first, then both points go through the property setters.
    /// </summary>
    public unsafe Line(Point3d pointer1, Point3d pointer2)
      : this((System.IntPtr)TD_Db.odDbLine_createObject(), true)
    {
      StartPoint = pointer1;
      EndPoint = pointer2;
    }

    public unsafe Point3d StartPoint
    {
      get { return TD_Db.odDbLine_startPoint(GetImpObj()); }
      set { TD_Db.odDbLine_setStartPoint(GetImpObj(), value); }
    }

    public unsafe Point3d EndPoint
    {
      get { return TD_Db.odDbLine_endPoint(GetImpObj()); }
      set { TD_Db.odDbLine_setEndPoint(GetImpObj(), value); }
    }
  }
}
