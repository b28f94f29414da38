/*
 * Names the operations applied to a visual style property, using the codes of the native
 * OdGiVisualStyleOperations::Operation enumeration.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdResult = System.UInt32;
  using OdUInt8 = System.Byte;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiVisualStyleOperations::Operation
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiVisualStyleOperations::Operation")]
  public enum VisualStyleOperation
  {
    Disable = 2,
    Enable = 3,
    Inherit = 0,
    /// <summary>
    /// InvalidOperation is -1, outside the 0 to 3 range used by the four real operations.
    /// </summary>
    InvalidOperation = -1,
    Set = 1
  }

}
