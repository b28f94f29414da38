/*
 * SelfIllumination is 0 and Luminance is 1, numbered by position.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum LuminanceMode
  {
        SelfIllumination,
        Luminance
  }
}
