/*
 * Five light shapes numbered implicitly 0 to 4, with Linear first and Sphere last.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum ExtendedLightShape
  {
    Linear,
    Rectangle,
    Disk,
    Cylinder,
    Sphere
  }
}
