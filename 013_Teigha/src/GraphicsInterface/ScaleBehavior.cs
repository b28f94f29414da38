/*
 * Scale behaviors from World 0 through ScreenLocalOrigin 4, declared out of numeric order.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("ScaleTransformBehavior")]
  public enum ScaleBehavior
  {
    Screen = 2,
    ScreenLocalOrigin = 4,
    Viewport = 1, 
    ViewportLocalOrigin = 3,
    World = 0
  }
}
