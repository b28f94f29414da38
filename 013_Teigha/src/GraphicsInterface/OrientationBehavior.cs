/*
 * Orientation behaviors World 0, Screen 1 and ZAxis 2, declared out of order.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OrientationTransformBehavior")]
  public enum OrientationBehavior
  {
    Screen = 1,
    World = 0,
    ZAxis = 2
  }
}
