/*
 * Image origins FromDwg 0, FromOleObject 1 and FromRender 2, numbered implicitly.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum ImageSource
  {
    FromDwg,
    FromOleObject,
    FromRender
  }
}
