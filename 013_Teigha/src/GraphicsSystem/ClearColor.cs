/*
 * Names three clear color choices; Transparent is 0 and so the default.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt8 = System.Byte;

  public enum ClearColor
  {
    DeviceBackground = 1,
    PaletteBackground = 2,
    Transparent = 0
  }
}
