/*
 * Managed wrapper for native raster variables; GetImpObj casts the held pointer and the
 * constructor forwards ownership to DBObject.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRasterVariables")]
  public class RasterVariables : DBObject
  {
    internal unsafe OdDbRasterVariables* GetImpObj()
    {
      return (OdDbRasterVariables*)UnmanagedObject.ToPointer();
    }
    protected internal RasterVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
