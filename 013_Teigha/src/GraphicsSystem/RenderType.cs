/*
 * Numbers render types by name; UserBg1 to UserBg3 take -3 to -1 below Main at 0, and UserFg1 to
 * UserFg3 take 7 to 9, starting at Count's value.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum RenderType
  {
    Contrast = 6,
    Count = 7,
    Direct = 2,
    DirectTopmost = 5,
    Highlight = 3,
    HighlightSelection = 4,
    Main = 0,
    Sprite = 1,
    UserBg1 = -3,
    UserBg2 = -2,
    UserBg3 = -1,
    UserFg1 = 7,
    UserFg2 = 8,
    UserFg3 = 9
  }
}
