/*
 * Shadow display modes from None 0 through FullAndGround 3, numbered by position.
 */
namespace Teigha.GraphicsInterface
{
  public enum ShadowDisplayType
  {
        None,
        GroundPlane,
        Full,
        FullAndGround
  }
}
