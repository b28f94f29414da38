/*
 * Disposable wrapper around a native OdDbUnderlayItem. GetImpObj casts the held pointer, and
 * DgnUnderlayItem narrows it further.
 */
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbUnderlayItem")]
  public class UnderlayItem : Teigha.Runtime.DisposableWrapper
  {
    #region Internal And Debug
    internal unsafe OdDbUnderlayItem* GetImpObj()
    {
      return (OdDbUnderlayItem*)UnmanagedObject.ToPointer();
    }
    #endregion
  }
}
