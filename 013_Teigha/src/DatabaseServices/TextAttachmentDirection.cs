/*
 * Two attachment directions: horizontal is 0 and vertical is 1, by position.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMLeaderStyle::TextAttachmentDirection")]
  public enum TextAttachmentDirection
  {
    AttachmentHorizontal,
    AttachmentVertical,
  }
}
