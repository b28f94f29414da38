/*
 * Wraps a native radial dimension, giving Dimension's pointer a typed view and a constructor
 * forwarding pointer and ownership flag.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRadialDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.RadialDimension, TD_Mgd]], TD_Mgd")]
  public class RadialDimension : Dimension
  {
    /// <summary>
    /// Reinterprets UnmanagedObject as the radial type; no null check is made.
    /// </summary>
    internal unsafe OdDbRadialDimension* GetImpObj()
    {
      return (OdDbRadialDimension*)UnmanagedObject.ToPointer(); 
    }

    protected internal RadialDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
