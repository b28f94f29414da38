namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Represents the method that handles the XrefPreXrefLockFile event of the Database class.
    /// </summary>
    public delegate void XrefPreXrefLockFileEventHandler (object sender, XrefPreXrefLockFileEventArgs e);
}
