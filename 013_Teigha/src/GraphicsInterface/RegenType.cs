/*
 * Regeneration types with Invalid as 0 and the valid kinds at 2 to 7; no member uses 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiRegenType")]
  public enum RegenType
  {
    ForExplode = 5,
    HideOrShadeCommand = 3,
    Invalid = 0,
    RenderCommand = 4,
    SaveWorldDrawForProxy = 6,
    ForExtents = 7,
    StandardDisplay = 2
  }
}
