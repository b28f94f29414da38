using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiMapper::Tiling
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiMapper::Tiling")]
  public enum Tiling
  {
    Clamp = 3,
    Crop = 2,
    /// <summary>
    /// InheritTiling is 0 and so the default. Tile through Mirror run 1 to 4.
    /// </summary>
    InheritTiling = 0,
    Mirror = 4,
    Tile = 1
  }

}
