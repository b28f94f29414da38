/*
 * Unlike the end and aborted handlers, this signature takes XrefVetoableSubCommandEventArgs.
 */
namespace Teigha.DatabaseServices
{
  public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
}
