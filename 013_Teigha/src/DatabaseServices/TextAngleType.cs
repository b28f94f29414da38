/*
 * Three text angle choices, numbered implicitly 0 to 2 in declaration order.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMLeaderStyle::TextAngleType")]
  public enum TextAngleType
  {
    InsertAngle,
    HorizontalAngle,
    AlwaysRightReadingAngle
  }
}
