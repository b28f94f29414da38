/*
 * Wraps a native two-line angular dimension, with typed pointer access and the constructor
 * forwarding pointer and ownership to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDb2LineAngularDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.LineAngularDimension2, TD_Mgd]], TD_Mgd")]
  public class LineAngularDimension2 : Dimension
  {
    /// <summary>
    /// Unchecked reinterpretation of the stored pointer as the two-line angular native type.
    /// </summary>
    internal unsafe OdDb2LineAngularDimension* GetImpObj()
    {
      return (OdDb2LineAngularDimension*)UnmanagedObject.ToPointer();
    }

    protected internal LineAngularDimension2(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
