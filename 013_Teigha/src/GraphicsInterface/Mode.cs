/*
 * Two modes, Realistic 0 and Advanced 1, numbered implicitly.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum Mode
  {
    Realistic,
    Advanced,
  }
}
