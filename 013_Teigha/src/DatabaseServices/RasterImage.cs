/*
 * Raster image entity wrapper built on Image, with a component-model provider attached; Wipeout
 * derives from it and reuses the same pointer handling.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.RasterImage, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbRasterImage")]
  public class RasterImage : Image
  {
    internal unsafe OdDbRasterImage* GetImpObj()
    {
      return (OdDbRasterImage*)UnmanagedObject.ToPointer();
    }
    protected internal RasterImage(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
