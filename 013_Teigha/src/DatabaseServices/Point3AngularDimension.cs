/*
 * Wraps a native three-point angular dimension, giving typed pointer access and a constructor
 * passing pointer and ownership to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDb3PointAngularDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Point3AngularDimension, TD_Mgd]], TD_Mgd")]
  public class Point3AngularDimension : Dimension
  {
    /// <summary>
    /// Unchecked cast of the stored pointer to the three-point angular native type.
    /// </summary>
    internal unsafe OdDb3PointAngularDimension* GetImpObj()
    {
      return (OdDb3PointAngularDimension*)UnmanagedObject.ToPointer();
    }

    protected internal Point3AngularDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
