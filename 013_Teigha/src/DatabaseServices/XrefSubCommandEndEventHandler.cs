/*
 * Handler signature taking the sender and XrefSubCommandEventArgs, like the aborted handler.
 */
namespace Teigha.DatabaseServices
{
  public delegate void XrefSubCommandEndEventHandler(object sender, XrefSubCommandEventArgs e);
}
