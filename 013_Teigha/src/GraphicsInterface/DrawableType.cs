/*
 * Drawable kinds numbered by position from Geometry at 0, so the rest run 1 to 12, for example
 * Viewport 9 and ImageBasedLightingBackground 12; inserting a member mid-list would renumber later
 * ones.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("DrawableType")]
  public enum DrawableType
  {
    Geometry = 0,
    DistantLight,
    PointLight,
    SpotLight,
    AmbientLight,
    SolidBackground,
    GradientBackground,
    ImageBackground,
    GroundPlaneBackground,
    Viewport,
    WebLight,
    SkyBackground,
    ImageBasedLightingBackground
  }
}
