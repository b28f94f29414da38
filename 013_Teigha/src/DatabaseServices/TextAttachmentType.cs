/*
 * Nine text attachment positions numbered implicitly from 0, with AttachmentTopOfTop at 0 and
 * AttachmentAllLine at 8, so inserting a member shifts every later value.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMLeaderStyle::TextAttachmentType")]
  public enum TextAttachmentType
  {
    AttachmentTopOfTop,
    AttachmentMiddleOfTop,
    AttachmentMiddle,
    AttachmentMiddleOfBottom,
    AttachmentBottomOfBottom,
    AttachmentBottomLine,
    AttachmentBottomOfTopLine,
    AttachmentBottomOfTop,
    AttachmentAllLine
  };
}
