/*
 * Wipeout wrapper built on RasterImage with a component-model provider; GetImpObj returns the same
 * pointer read as a wipeout.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbWipeout")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Wipeout, TD_Mgd]], TD_Mgd")]
  public class Wipeout : RasterImage
  {
    internal unsafe OdDbWipeout* GetImpObj()
    {
      return (OdDbWipeout*)UnmanagedObject.ToPointer();
    }
    protected internal Wipeout(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
