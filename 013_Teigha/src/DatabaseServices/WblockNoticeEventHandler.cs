/*
 * Delegate type whose handlers receive the sender and a WblockNoticeEventArgs.
 */
namespace Teigha.DatabaseServices
{
  public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);
}
