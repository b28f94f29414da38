/*
 * Face modifier bits Opacity 1 and Specular 2, with None as 0.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum FaceModifiers
  {
    None = 0,
    Opacity = 1 << 0,
    Specular = 1 << 1,
  }
}
