/*
 * Four vertical text modes, implicitly 0 to 3, from TextBase to TextTop.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDb::TextVertMode")]
  public enum TextVerticalMode
  {
    TextBase,
    TextBottom,
    TextVerticalMid,
    TextTop
  }
}
