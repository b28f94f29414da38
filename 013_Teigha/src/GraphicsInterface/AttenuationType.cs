/*
 * Light attenuation choices numbered implicitly: None 0, InverseLinear 1 and InverseSquare 2.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum AttenuationType
  {
    None,
    InverseLinear,
    InverseSquare
  }
}
