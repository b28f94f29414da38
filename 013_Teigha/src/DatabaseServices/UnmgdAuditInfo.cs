/*
 * Opaque 24-byte native value type; the declared long covers only its first eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size=24)]
  [NativeCppClass]
  unsafe struct UnmgdAuditInfo
  {
    private long nativeData;
  }
}
