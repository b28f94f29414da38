/*
 * Opaque 16-byte native value type; the declared long field spans only its first eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [StructLayout(LayoutKind.Sequential, Size=16)]
  [NativeCppClass]
  unsafe struct OdMgViewportGeometry
  {
    private long nativeData;
  }
}
