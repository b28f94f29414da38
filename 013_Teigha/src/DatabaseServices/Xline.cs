/*
 * Wraps a native construction line. SecondPoint is derived as BasePoint plus UnitDir: base (1,2,0)
 * with direction (1,0,0) gives (2,2,0). Its setter stores value minus BasePoint, so set BasePoint
 * first.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel;


namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbXline")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Xline>))]
  public partial class Xline : Curve
  {
    internal unsafe OdDbXline* GetImpObj()
    {
      return (OdDbXline*)UnmanagedObject.ToPointer();
    }
    protected internal Xline(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    #region Public
    public Point3d SecondPoint
    {
      [Category("Geometry")]
      get
      {
        return BasePoint + UnitDir;
      }
      set { UnitDir = value - BasePoint; }
    }
    #endregion
  }
}
