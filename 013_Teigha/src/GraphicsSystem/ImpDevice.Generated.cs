/*
 * Concrete device wrapper whose only member beyond the constructor routes the LogicalPalette
 * setter to SetLogicalPalette.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class ImpDevice : Device
  {
    protected internal ImpDevice(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    public override System.Drawing.Color[] LogicalPalette { set { SetLogicalPalette(value); } }
  }
}
