/*
 * Final gathering states Off 0, On 1 and Auto 2.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum FinalGatheringMode
  {
    FinalGatherOff,
    FinalGatherOn,
    FinalGatherAuto
  }
}
