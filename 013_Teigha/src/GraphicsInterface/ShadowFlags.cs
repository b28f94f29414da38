using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt8 = System.Byte;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiSubEntityTraits::ShadowFlags
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiSubEntityTraits::ShadowFlags")]
  [System.FlagsAttribute]
  public enum ShadowFlags
  {
    ShadowsCastAndReceive = 0,
    ShadowsDoesNotCast = 1,
    ShadowsDoesNotReceive = 2,
    /// <summary>
    /// Equals DoesNotCast | DoesNotReceive (1 | 2). Zero means shadows are both cast and received.
    /// </summary>
    ShadowsIgnore = 3
  }

}
