/*
 * Six horizontal text modes, implicitly 0 through 5, with TextLeft first and TextFit last.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDb::TextHorzMode")]
  public enum TextHorizontalMode
  {
    TextLeft,
    TextCenter,
    TextRight,
    TextAlign,
    TextMid,
    TextFit
  }
}
