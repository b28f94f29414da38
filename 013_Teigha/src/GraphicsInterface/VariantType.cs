/*
 * Tags the kind of value a variant holds, using the integer codes of the native
 * OdGiVariant::VariantType enumeration.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdInt64 = System.Int64;
  using OdUChar = System.Byte;
  using OdUInt16 = System.UInt16;
  using OdUInt32 = System.UInt32;
  using OdUInt64 = System.UInt64;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiVariant::VariantType
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiVariant::VariantType")]
  public enum VariantType
  {
    Boolean = 1,
    Color = 4,
    Double = 3,
    Int = 2,
    String = 5,
    Table = 6,
    /// <summary>
    /// Undefined is 0, so a default or zeroed VariantType reads as Undefined rather than any real
    /// kind.
    /// </summary>
    Undefined = 0
  }

}
