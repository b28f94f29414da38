/*
 * Reserves 16 bytes, sequentially laid out, for a native C++ class, aligned by one Int64 field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClassAttribute]
  internal struct OdMgRxModule
  {
    private System.Int64 alignment;
  }
}
