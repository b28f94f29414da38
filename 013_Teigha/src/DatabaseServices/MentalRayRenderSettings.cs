/*
 * Wraps a native render-settings object on top of RenderSettings. It adds only a typed view of the
 * held pointer and a constructor that passes the pointer and ownership flag to the base.
 */
namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;
  using System;
  
  [Wrapper("AcDbMentalRayRenderSettings")]
  public class MentalRayRenderSettings: RenderSettings
  {
    internal unsafe OdDbMentalRayRenderSettings* GetImpObj()
    {
      return (OdDbMentalRayRenderSettings*)(UnmanagedObject.ToPointer());
    }

    protected internal MentalRayRenderSettings(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
