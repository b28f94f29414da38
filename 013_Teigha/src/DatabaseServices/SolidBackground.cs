/*
 * Solid background wrapper built on Background; GetImpObj hides the base method and returns the
 * same pointer typed as a solid background.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSolidBackground")]
  public class SolidBackground : Background
  {
    internal unsafe OdDbSolidBackground* GetImpObj()
    {
      return (OdDbSolidBackground*)UnmanagedObject.ToPointer();
    }
    protected internal SolidBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
