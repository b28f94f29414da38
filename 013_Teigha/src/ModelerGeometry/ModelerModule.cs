/*
 * Wraps a native modeler module as a module. The global:: qualifier selects the native type that
 * shares this class's name, not this class.
 */
using System;

namespace Teigha.ModelerGeometry
{
  using Teigha.Geometry;
  using Teigha.Runtime;
  using System.Runtime.InteropServices;

  public class ModelerModule : ImpModule
  {
    internal unsafe global::ModelerModule* GetImpObj()
    {
      return (global::ModelerModule*)(this.UnmanagedObject.ToPointer());
    }
    internal ModelerModule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
