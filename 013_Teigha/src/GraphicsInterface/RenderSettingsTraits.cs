/*
 * Roots the render-settings traits hierarchy under NonEntityTraits with abstract switches for back
 * faces, diagnostic background, materials, shadows and texture sampling, plus a model scale
 * factor. Derived classes supply the storage; this level only views the native pointer and passes
 * construction to the base.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiRenderSettingsTraits")]
  public abstract class RenderSettingsTraits : NonEntityTraits
  {
    internal unsafe OdGiRenderSettingsTraits* GetImpObj()
    {
      return (OdGiRenderSettingsTraits*)(UnmanagedObject.ToPointer());
    }

    protected internal RenderSettingsTraits(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract Boolean BackFacesEnabled { get; set; }
    public abstract Boolean DiagnosticBackgroundEnabled { get; set; }
    public abstract Boolean MaterialEnabled { get; set; }
    public abstract Boolean ShadowsEnabled { get; set; }
    public abstract Boolean TextureSampling { get; set; }
    public abstract Double ModelScaleFactor { get; set; }
  }
}
