/*
 * Default lighting with one distant light as 0 and two as 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum DefaultLightingType
  {
    OneDistantLight,
    TwoDistantLights
  }
}
