/*
 * Image background wrapper built on Background; GetImpObj hides the base method and returns the
 * same pointer typed as an image background.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbImageBackground")]
  public class ImageBackground : Background
  {
    internal unsafe OdDbImageBackground* GetImpObj()
    {
      return (OdDbImageBackground*)UnmanagedObject.ToPointer();
    }
    protected internal ImageBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
