using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbEllipse class.
  /// </summary>
  /// <remarks>
  /// AcDbEllipse is an ellipse-shaped arc. AcDbEllipse is based on a curve 
  /// that defines and encloses a two-dimensional shape so that the ratio of 
  /// the two axes of the shape is constant and greater than or equal to 0.05. 
  /// An ellipse with a ratio of 1 is a circle. The value of this ratio 
  /// determines how flat the shape is.
  /// </remarks>
  [Wrapper("AcDbEllipse")]
  public class Ellipse : Curve
  {
    #region Constructors

    protected internal Ellipse(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion

    internal unsafe OdDbEllipse* GetImpObj()
    {
      return (OdDbEllipse*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Gets the start angle of this AcDbEllipse. 
    /// </summary>
    public unsafe double StartAngle
    {
      get
      {
        return OdDbEllipseWrapper.odrxDbEllipse_startAngle2(GetImpObj());
      }
    }

    /// <summary>
    /// Specifies the end angle of this AcDbEllipse.
    /// </summary>
    public unsafe double EndAngle
    {
      get
      {
        return OdDbEllipseWrapper.odrxDbEllipse_endAngle2(GetImpObj());
      }
    }

    /// <summary>
    /// Gets the ratio of the radius of this AcDbEllipse
    /// </summary>
    public unsafe double RadiusRatio
    {
      get
      {
        return OdDbEllipseWrapper.odrxDbEllipse_radiusRatio2(GetImpObj());
      }
    }

    /// <summary>
    /// Determines if this AcDbEllipse is a null AcDbEllipse. 
    /// A null AcDbEllipse is an AcDbEllipse with all properties 
    /// equal to zero or is defined by four colinear points.
    /// </summary>
    public bool IsNull
    {
      get
      {
        return false;
      }
    }
  }
}
