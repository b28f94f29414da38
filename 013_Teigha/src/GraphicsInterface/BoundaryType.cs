/*
 * Three boundary types, Normal 0, Inverted 1 and Extended 2, numbered by position.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum BoundaryType
  {
    Normal,
    Inverted,
    Extended,
  }
}
