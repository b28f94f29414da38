/*
 * Six face color modes, implicitly 0 to 5, with None first and Desaturate last.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum FaceColorMode
  {
    None,
    ObjectColor,
    BackgroundColor,
    Mono,
    Tint,
    Desaturate,
  }
}
