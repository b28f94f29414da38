/*
 * Subclass of UnderlayItem whose GetImpObj reads the held unmanaged pointer as an
 * OdDbDgnUnderlayItem. The internal constructor passes the pointer and autoDelete straight to the
 * base wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbDgnUnderlayItem")]
  public class DgnUnderlayItem : UnderlayItem
  {
    #region Internal And Debug
    internal unsafe OdDbDgnUnderlayItem* GetImpObj()
    {
      return (OdDbDgnUnderlayItem*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    internal DgnUnderlayItem(System.IntPtr pImpObj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(pImpObj, autoDelete) { }
    #endregion
  }
}
