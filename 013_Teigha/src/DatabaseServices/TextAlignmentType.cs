/*
 * Left, center and right alignment, numbered implicitly 0, 1 and 2 in declaration order.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMLeaderStyle::TextAlignmentType")]
  public enum TextAlignmentType
  {
    LeftAlignment,
    CenterAlignment,
    RightAlignment
  };
}
