/*
 * Opaque 80-byte native value type; only its first eight bytes are declared, as a long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [StructLayout(LayoutKind.Sequential, Size=80)]
  [NativeCppClass]
  unsafe struct CopyFaceData
  {
    private long nativeData;
  }
}
