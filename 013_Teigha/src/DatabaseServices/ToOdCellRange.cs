/*
 * Opaque 16-byte value type marked as an unmanaged native type; its single int field fills only
 * the first four bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size=16)]
  [NativeCppClass]
  unsafe struct ToOdCellRange
  {
    private int nativeData;
  }
}
