using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbArc class.
  /// </summary>
  /// <remarks>
  /// AcDbArc is the curve obtained by intersecting a cone with a 
  /// plane that is orthogonal to the cone's axis of symmetry. 
  /// AcDbArc is also a conic section. The AcDbArc curve has the 
  /// constant thickness value assigned to its startWidth and 
  /// endWidth properties.
  /// </remarks>
  [Wrapper("AcDbArc")]
  public class Arc : Curve
  {
    #region Constructors

    protected internal Arc(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion

    internal unsafe OdDbArc* GetImpObj()
    {
      return (OdDbArc*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Gets the start angle of this AcDbArc. 
    /// </summary>
    public unsafe double StartAngle  { get { return OdDbArcWrapper.odrxDbArc_startAngle1(GetImpObj()); } }

    /// <summary>
    /// Gets the EndAngle of this AcDbArc.
    /// </summary>
    public unsafe double EndAngle    { get { return OdDbArcWrapper.odrxDbArc_endAngle1(GetImpObj()); } }

    /// <summary>
    /// Gets the radius of this AcDbArc.
    /// </summary>
    public unsafe double Radius      { get { return OdDbArcWrapper.odrxDbArc_radius1(GetImpObj()); } }

    /// <summary>
    /// Gets the thickness of this AcDbArc.
    /// </summary>
    public unsafe double Thickness   { get { return OdDbArcWrapper.odrxDbArc_thickness1(GetImpObj()); } }

    /// <summary>
    /// Gets the length of the arc.
    /// </summary>
    public double Length
    {
      get 
      {
        return this.TotalAngle * this.Radius;
      }
    }

    /// <summary>
    /// Gets the total angle of the arc.
    /// </summary>
    public unsafe double TotalAngle
    {
      get 
      {
        double res = this.EndAngle - this.StartAngle;
        // normalization
        if (res<0.0)
        {
          do
          {
              res+=2.0*Math.PI;
          }
          while (res < 0.0);
        }
        // normalization
        if (res> 2.0*Math.PI)
          do
          {
            res-=2.0*Math.PI;
          }
        while (res>2.0*Math.PI);
        return res;
      }
    }
  }


}
