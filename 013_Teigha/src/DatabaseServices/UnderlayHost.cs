/*
 * RXObject wrapper for a native OdDbUnderlayHostPE. Its constructor always passes true for
 * autoDelete, whereas the other wrappers here take the flag as a parameter.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbUnderlayHostPE")]
  public class UnderlayHost : Teigha.Runtime.RXObject
  {
    #region Internal And Debug
    internal unsafe OdDbUnderlayHostPE* GetImpObj()
    {
      return (OdDbUnderlayHostPE*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    internal UnderlayHost(System.IntPtr pHost)
      : base(pHost, true) { }
    #endregion
  }
}
