using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiRasterImage::TransparencyMode
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiRasterImage::TransparencyMode")]
  public enum TransparencyMode
  {
    Transparency1Bit = 1,
    Transparency8Bit = 2,
    /// <summary>
    /// TransparencyDef is -1, so a zeroed value gives TransparencyOff rather than the default mode.
    /// </summary>
    TransparencyDef = -1,
    TransparencyOff = 0
  }

}
