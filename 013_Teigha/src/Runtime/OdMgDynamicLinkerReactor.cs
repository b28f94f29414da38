/*
 * Reserves a 24-byte sequential block marked as a native C++ class; the Int64 field sets alignment
 * and Size pads past its 8 bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdInt64 = System.Int64;

  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClassAttribute]
  internal struct OdMgDynamicLinkerReactor
  {
    private System.Int64 alignment;
  }
}
