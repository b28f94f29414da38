/*
 * Handler signature that shares XrefSubCommandEventArgs with the end handler.
 */
namespace Teigha.DatabaseServices
{
  public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);
}
