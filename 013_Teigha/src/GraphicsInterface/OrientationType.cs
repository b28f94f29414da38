/*
 * Signed orientation values: Clockwise 1, CounterClockwise -1 and NoOrientation 0.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiOrientationType")]
  public enum OrientationType
  {
    Clockwise = 1,
    CounterClockwise = -1,
    NoOrientation = 0
  }
}
