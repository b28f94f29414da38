/*
 * Manages the lifetime of the architecture module: the constructor calls Init and every Dispose
 * path ends in UnInit, while a native module pointer is held in m_mArch.
 */
#region Namespaces
using System;
using System.Runtime.InteropServices;
using System.Security;

using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

#endregion

namespace Teigha.Runtime
{
  public partial class AecArchServices : IDisposable
  {
    unsafe private OdRxModule* m_mArch;

    #region Constructors
    public AecArchServices()
    {
      this.Init();
    }
    #endregion

    #region Methods
    private void UnmanagedFree()
    {
      this.UnInit();
    }

    private void Release()
    {
      this.UnInit();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.UnInit();
      }
      else
      {
        this.UnInit();
      }
    }

    public void Dispose()
    {
      // Dispose(true) tears down first, and finalization is then suppressed so that no finalizer
      // runs for this object.
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
