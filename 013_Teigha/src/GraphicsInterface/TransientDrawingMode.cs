/*
 * Maps each transient drawing mode to its integer value in the native
 * OdGiTransientManager::OdGiTransientDrawingMode enumeration.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiTransientManager::OdGiTransientDrawingMode
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiTransientManager::OdGiTransientDrawingMode")]
  public enum TransientDrawingMode
  {
    Contrast = 5,
    DirectShortTerm = 2,
    DirectTopmost = 4,
    Highlight = 3,
    Main = 0,
    Sprite = 1,
    /// <summary>
    /// Count is 6, one past the highest mode value 5 (Contrast), matching the six modes listed
    /// above it.
    /// </summary>
    Count = 6
  }

}
