/*
 * Opaque 24-byte native value type; only its first eight bytes are declared, as a long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [StructLayout(LayoutKind.Sequential, Size=24)]
  [NativeCppClass]
  unsafe struct CopyVertexData
  {
    private long nativeData;
  }
}
