/*
 * Jitter levels run 1 to 3, so the default 0 is none of them.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum JitterAmount
  {
    JitterLow = 1,
    JitterMedium = 2,
    JitterHigh = 3,
  }
}
