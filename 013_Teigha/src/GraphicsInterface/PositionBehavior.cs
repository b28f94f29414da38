/*
 * Position behaviors with values 0 to 4; World is 0 numerically, though it is declared fourth, and
 * WorldWithScreenOffset is 4.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("PositionTransformBehavior")]
  public enum PositionBehavior
  {
    Screen               = 2,
    ScreenLocalOrigin    = 3,
    Viewport             = 1,
    World                = 0,
    WorldWithScreenOffset = 4
  }
}
