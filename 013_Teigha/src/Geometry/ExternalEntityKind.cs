/*
 * Entity kinds with AcisEntity at 0, curve at 1, surface at 2 and ExternalEntityUndefined at 3.
 */
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public enum ExternalEntityKind
  {
    AcisEntity = 0,
    ExternalEntityUndefined = 3,
    Ge3dCurveEntity = 1,
    GeSurfaceEntity = 2
  }
}
