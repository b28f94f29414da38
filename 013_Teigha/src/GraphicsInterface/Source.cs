using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiMaterialMap::Source
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiMaterialMap::Source")]
  public enum Source
  {
    /// <summary>
    /// Scene is 0, so a zeroed value reads as Scene, not File.
    /// </summary>
    Scene = 0,
    File = 1,
    Procedural = 2
  }

}
