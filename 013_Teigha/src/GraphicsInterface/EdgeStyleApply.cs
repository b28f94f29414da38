/*
 * ApplyToDefault is 0 and ApplyToAll is 1, by position.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum EdgeStyleApply
  {
    ApplyToDefault,
    ApplyToAll,
  }
}
