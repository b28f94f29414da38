/*
 * Numbers selection modes 0 to 4 in a run, while Point stands apart at 16.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum SelectionMode
  {
    CPoly = 4,
    Crossing = 1,
    Fence = 2,
    Point = 16,
    Window = 0,
    WPoly = 3
  }
}
