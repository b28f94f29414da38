/*
 * Sky background wrapper built on Background; GetImpObj hides the base method and returns the same
 * pointer typed as a sky background.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSkyBackground")]
  public class SkyBackground : Background
  {
    internal unsafe OdDbSkyBackground* GetImpObj()
    {
      return (OdDbSkyBackground*)UnmanagedObject.ToPointer();
    }
    protected internal SkyBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
