/*
 * Wraps a native rotated dimension with a typed pointer getter and the forwarding constructor.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRotatedDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.RotatedDimension, TD_Mgd]], TD_Mgd")]
  public class RotatedDimension : Dimension
  {
    /// <summary>
    /// Reinterprets the stored pointer as the rotated type; there is no null or type check.
    /// </summary>
    internal unsafe OdDbRotatedDimension* GetImpObj()
    {
      return (OdDbRotatedDimension*)UnmanagedObject.ToPointer();
    }

    protected internal RotatedDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
