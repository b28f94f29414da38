/*
 * Reserves 24 bytes in sequential layout for a native C++ class; the single Int64 field sets
 * alignment and fills only 8 bytes.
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
  internal struct OdMgDevice
  {
    private System.Int64 alignment;
  }
}
