/*
 * Holds a 24-byte sequential block marked as a native C++ class; Size pads past the single 8-byte
 * Int64 field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdInt64 = System.Int64;

  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClassAttribute]
  internal struct OdMgGsReactor
  {
    private System.Int64 alignment;
  }
}
