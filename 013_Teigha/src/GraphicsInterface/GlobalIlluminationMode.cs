/*
 * Implicit values make CastAndReceive 3 equal Cast 1 OR Receive 2.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum GlobalIlluminationMode
  {
    GlobalIlluminationNone,
    GlobalIlluminationCast,
    GlobalIlluminationReceive,
    GlobalIlluminationCastAndReceive
  }
}
