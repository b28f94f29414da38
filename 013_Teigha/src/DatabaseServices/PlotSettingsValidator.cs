/*
 * Wraps a native plot settings validator as a sealed disposable object. Only this assembly can
 * create one, and it reaches the native object through the pointer cast in GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbPlotSettingsValidator")]
  public sealed class PlotSettingsValidator : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe OdDbPlotSettingsValidator* GetImpObj()
    {
      return (OdDbPlotSettingsValidator*)UnmanagedObject.ToPointer();
    }
    internal PlotSettingsValidator(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
