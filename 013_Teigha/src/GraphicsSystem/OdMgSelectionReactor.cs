/*
 * Reserves 16 bytes in sequential layout for a native C++ class; the Int64 field sets alignment
 * and Size pads the remaining 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdInt64 = System.Int64;

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClassAttribute]
  internal struct OdMgSelectionReactor
  {
    private System.Int64 alignment;
  }
}
