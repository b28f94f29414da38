using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;

namespace Teigha.GraphicsSystem
{
  /// <summary>
  /// C# wrapper for OdGsLayoutHelper.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGsLayoutHelper</c>.
  /// </remarks>
  public class LayoutHelperDevice : ImpDevice
  {
    internal unsafe OdGsLayoutHelper* GetImpObj()
    {
      return (OdGsLayoutHelper*)(this.UnmanagedObject.ToPointer());
    }
    internal LayoutHelperDevice(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
