/*
 * Implicit values make FinalGatherCastAndReceive 3 equal Cast 1 OR Receive 2, with None at 0.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum FinalGatherMode
  {
    FinalGatherNone,
    FinalGatherCast,
    FinalGatherReceive,
    FinalGatherCastAndReceive
  }
}
