/*
 * Drawable attribute bits held in an int. DrawableIsDimension is 0x85, so it also sets the
 * DrawableIsAnEntity and DrawableIsCompoundObject bits, and testing either bit on a dimension
 * returns true.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("SetAttributesFlags")]
  public enum AttributesFlags : int
  {
    DrawableNone = 0x0000,
    DrawableIsAnEntity = 0x0001,
    DrawableUsesNesting = 0x0002,
    DrawableIsCompoundObject = 0x0004,
    DrawableViewIndependentViewportDraw = 0x0008,
    DrawableIsInvisible = 0x0010,
    DrawableHasAttributes = 0x0020,
    DrawableRegenTypeDependantGeometry = 0x0040,
    DrawableIsDimension = 0x0080 + 0x0004 + 0x0001,
    DrawableRegenDraw = 0x0100,
    LastFlag = 0x00010000
  }
}
