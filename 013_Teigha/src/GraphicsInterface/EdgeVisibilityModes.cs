/*
 * Visibility bits 1, 2, 4 and 8; None gets 0 implicitly as the first member.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum EdgeVisibilityModes
  {
    None,
    Visible = 1 << 0,
    Silhouette = 1 << 1,
    Obscured = 1 << 2,
    Intersection = 1 << 3
  }
}
