/*
 * Four lighting models, from Invisible 0 through Gooch 3, by position.
 */
namespace Teigha.GraphicsInterface
{
  public enum LightingModel
  {
    Invisible,
    Constant,
    Phong,
    Gooch
  }
}
