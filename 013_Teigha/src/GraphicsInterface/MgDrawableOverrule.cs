using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  ///   The unmanaged implementation of MgDrawableOverrule.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 48)]
  [NativeCppClass]
  unsafe struct MgDrawableOverrule
  {
    private long nativeData;
  }
}
