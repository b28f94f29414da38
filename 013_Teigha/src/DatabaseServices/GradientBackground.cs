/*
 * Gradient background wrapper built on Background; GetImpObj hides the base method and returns the
 * same pointer typed as the gradient background.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbGradientBackground")]
  public class GradientBackground : Background
  {
    internal unsafe OdDbGradientBackground* GetImpObj()
    {
      return (OdDbGradientBackground*)UnmanagedObject.ToPointer();
    }
    protected internal GradientBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
