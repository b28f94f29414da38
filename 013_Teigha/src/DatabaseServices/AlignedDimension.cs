/*
 * Wraps a native aligned-dimension object, adding only typed pointer access and the pointer-taking
 * constructor on top of the Dimension base.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAlignedDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.AlignedDimension, TD_Mgd]], TD_Mgd")]
  public class AlignedDimension : Dimension
  {
    /// <summary>
    /// Casts the base wrapper's stored pointer to the aligned-dimension native type without any
    /// check, so it must only be used while that pointer is live.
    /// </summary>
    internal unsafe OdDbAlignedDimension* GetImpObj()
    {
      return (OdDbAlignedDimension*)UnmanagedObject.ToPointer();
    }

    protected internal AlignedDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
