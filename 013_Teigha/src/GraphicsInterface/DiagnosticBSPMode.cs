/*
 * Two BSP diagnostic modes, Depth 0 and Size 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum DiagnosticBSPMode
  {
    Depth,
    Size
  }
}
