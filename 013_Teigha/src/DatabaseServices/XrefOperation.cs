/*
 * Xref operation codes declared out of order; values run from 0 to 8, for example Attach 0, Bind
 * 1, Detach 2 and XBind 8.
 */
namespace Teigha.DatabaseServices
{
  public enum XrefOperation
  {
    XrefBindOperation = 1,
    XrefXBindOperation = 8,
    XrefOverlayOperation = 3,
    XrefAttachOperation = 0,
    XrefReloadOperation = 5,
    XrefUnloadOperation = 7,
    XrefDetachOperation = 2,
    XrefResolveOperation = 6,
    XrefPathOperation = 4
  }
}
