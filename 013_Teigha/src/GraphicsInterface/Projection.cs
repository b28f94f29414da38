/*
 * Projections InheritProjection 0, Planar 1, Box 2, Cylinder 3 and Sphere 4.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMapper::Projection")]
  public enum Projection
  {
    Box = 2,
    Cylinder = 3,
    InheritProjection = 0,
    Planar = 1,
    Sphere = 4
  }
}
