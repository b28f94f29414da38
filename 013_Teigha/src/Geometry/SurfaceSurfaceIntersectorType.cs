/*
 * Intersection types Transverse 0, Tangent 1 and AntiTangent 2.
 */
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGe::ssiType")]
  public enum SurfaceSurfaceIntersectorType
  {
    Transverse = 0, 
    Tangent = 1, 
    AntiTangent = 2
  }
}
