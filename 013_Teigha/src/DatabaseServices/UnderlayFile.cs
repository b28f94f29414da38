/*
 * Disposable wrapper over a native OdDbUnderlayFile. Each read of Items builds a new
 * UnderlayItemCollection bound to this file.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbUnderlayFile")]
  public sealed class UnderlayFile : Teigha.Runtime.DisposableWrapper
  {
    #region Internal And Debug
    internal unsafe OdDbUnderlayFile* GetImpObj()
    {
      return (OdDbUnderlayFile*)UnmanagedObject.ToPointer();
    }
    #endregion

    public UnderlayItemCollection Items
    {
      get { return new UnderlayItemCollection(this); }
    }
  }
}
