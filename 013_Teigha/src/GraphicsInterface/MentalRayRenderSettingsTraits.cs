/*
 * Declares the abstract managed contract for a native render-settings traits object. It extends
 * RenderSettingsTraits with sampling, ray and photon tracing, global illumination and final
 * gathering, diagnostic, shadow, tiling, memory and export settings. Only the pointer view and the
 * constructor carry code. Every setting is an abstract get/set pair that a derived class must
 * implement, so whatever stores each value lives in the subclass.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMentalRayRenderSettingsTraits")]
  public abstract class MentalRayRenderSettingsTraits : RenderSettingsTraits
  {
    /// <summary>
    /// Reinterprets the same pointer the base classes hold as this more derived native type; each
    /// level of the hierarchy defines its own GetImpObj this way.
    /// </summary>
    internal unsafe OdGiMentalRayRenderSettingsTraits* GetImpObj()
    {
      return (OdGiMentalRayRenderSettingsTraits*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// Hands the native pointer and the ownership flag straight to the base chain; nothing is
    /// stored at this level.
    /// </summary>
    protected internal MentalRayRenderSettingsTraits(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract DiagnosticBSPMode DiagnosticBSPMode { get; set; }
    public abstract MentalRayRenderSettingsTraitsDiagnosticGridModeParameter DiagnosticGridMode { get; set; }
    public abstract DiagnosticMode DiagnosticMode { get; set; }
    public abstract DiagnosticPhotonMode DiagnosticPhotonMode { get; set; }
    public abstract Single EnergyMultiplier { get; set; }
    public abstract Boolean ExportMIEnabled { get; set; }
    public abstract String ExportMIFileName { get; set; }
    public abstract Int32 FGRayCount { get; set; }
    public abstract MentalRayRenderSettingsTraitsDoubleRangeParameter FGSampleRadius { get; set; }
    public abstract MentalRayRenderSettingsTraitsBoolParameter FGSampleRadiusState { get; set; }
    public abstract Boolean FinalGatheringEnabled { get; set; }
    public abstract Int32 GIPhotonsPerLight { get; set; }
    public abstract Int32 GISampleCount { get; set; }
    public abstract Double GISampleRadius { get; set; }
    public abstract Boolean GISampleRadiusEnabled { get; set; }
    public abstract Boolean GlobalIlluminationEnabled { get; set; }
    public abstract Double LightLuminanceScale { get; set; }
    public abstract Int32 MemoryLimit { get; set; }
    public abstract MentalRayRenderSettingsTraitsTraceParameter PhotonTraceDepth { get; set; }
    /// <summary>
    /// Typed as a raw IntPtr, so no wrapper or lifetime handling is applied to it here.
    /// </summary>
    public abstract IntPtr ProgressMonitor { get; set; }
    public abstract MentalRayRenderSettingsTraitsTraceParameter RayTraceDepth { get; set; }
    public abstract Boolean RayTraceEnabled { get; set; }
    public abstract MentalRayRenderSettingsTraitsIntegerRangeParameter Sampling { get; set; }
    public abstract MentalRayRenderSettingsTraitsFloatParameter SamplingContrastColor { get; set; }
    public abstract MentalRayRenderSettingsTraitsSamplingParameter SamplingFilter { get; set; }
    public abstract Boolean ShadowMapEnabled { get; set; }
    public abstract ShadowMode ShadowMode { get; set; }
    public abstract TileOrder TileOrder { get; set; }
    public abstract Int32 TileSize { get; set; }
  }
}
