/*
 * Names six tile orders numbered 0 to 5; Hilbert is zero, so an unset TileOrder reads as Hilbert.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum TileOrder
  {
    Hilbert = 0,
    Spiral = 1,
    LeftToRight = 2,
    RightToLeft = 3,
    TopToBottom = 4,
    BottomToTop = 5
  }

}
