/*
 * Adds exposure type, final-gathering mode and a shadow sampling multiplier as further abstract
 * settings on MentalRayRenderSettingsTraits. Like its base, it holds no state and only forwards
 * the native pointer and ownership flag to its parent constructor.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMentalRayRenderSettingsTraits2")]
  public abstract class MentalRayRenderSettingsTraits2 : MentalRayRenderSettingsTraits
  {
    internal unsafe OdGiMentalRayRenderSettingsTraits2* GetImpObj()
    {
      return (OdGiMentalRayRenderSettingsTraits2*)(UnmanagedObject.ToPointer());
    }

    protected internal MentalRayRenderSettingsTraits2(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract ExposureType ExposureType { get; set; }
    public abstract FinalGatheringMode FinalGatheringMode { get; set; }
    public abstract double ShadowSamplingMultiplier { get; set; }
  }
}
