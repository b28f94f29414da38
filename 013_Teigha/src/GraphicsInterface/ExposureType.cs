/*
 * Exposure choices Automatic 0 and Logarithmic 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum ExposureType
  {
    Automatic,
    Logarithmic
  }
}
