/*
 * Holds bit flags mirroring the native OdRx::MTSupport values, which callers combine with bitwise
 * OR.
 */
using System;

namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdResult = System.UInt32;
  using OdUInt16 = System.UInt16;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdRx::MTSupport
  /// </summary>
  [WrapperAttribute("OdRx::MTSupport")]
  [System.FlagsAttribute]
  public enum AdvancedSupportFlags
  {
    None = 0,
    MultiThreadRenderInLayout = 1,
    MultiThreadRenderInBlock = 2,
    MultiThreadRenderNested = 4,
    /// <summary>
    /// MultiThreadRenderMask is 15, the low four bits; ANDing with it keeps the render flags 1, 2
    /// and 4 and drops MultiThreadLoading (128) and HistoryAware (256).
    /// </summary>
    MultiThreadRenderMask = 15,
    MultiThreadLoading = 128,
    HistoryAware = 256
  }
}
