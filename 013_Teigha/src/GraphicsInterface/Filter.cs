/*
 * Five sampling filters numbered implicitly 0 to 4, from Box to Lanczos.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum Filter
  {
    Box,
    Triangle,
    Gauss,
    Mitchell,
    Lanczos
  }
}
