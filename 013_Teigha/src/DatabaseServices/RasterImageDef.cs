/*
 * Managed wrapper for a native raster image definition; GetImpObj casts the held pointer and the
 * constructor forwards ownership to DBObject.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRasterImageDef")]
  public class RasterImageDef : DBObject
  {
    internal unsafe OdDbRasterImageDef* GetImpObj()
    {
      return (OdDbRasterImageDef*)UnmanagedObject.ToPointer();
    }
    protected internal RasterImageDef(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
