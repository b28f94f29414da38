/*
 * Arc kinds ArcSimple 0, ArcSector 1 and ArcChord 2, declared in reverse order.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiArcType")]
  public enum ArcType
  {
    ArcChord = 2,
    ArcSector = 1,
    ArcSimple = 0
  }
}
