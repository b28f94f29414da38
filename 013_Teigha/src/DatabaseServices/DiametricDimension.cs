/*
 * Wraps a native diametric-dimension object, with typed pointer access and a constructor
 * forwarding the pointer and ownership flag to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDiametricDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.DiametricDimension, TD_Mgd]], TD_Mgd")]
  public class DiametricDimension : Dimension
  {
    /// <summary>
    /// Reinterprets UnmanagedObject as the diametric type; a null pointer comes back as null.
    /// </summary>
    internal unsafe OdDbDiametricDimension* GetImpObj()
    {
      return (OdDbDiametricDimension*)UnmanagedObject.ToPointer();
    }

    protected internal DiametricDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
