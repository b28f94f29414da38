/*
 * Single-member enum; TangentSpaceNormalMap is 0, the default value.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum NormalMapMethod
  {
    TangentSpaceNormalMap,
  }
}
