/*
 * Extends the xref sub-command arguments with a writable abortOp flag. A handler sets the flag,
 * and the code that raised the event can read it afterwards.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices {
/// <summary>Аргументы событий уведомлений для объектов вызывающих
/// начало XREF-подкоманды с возможностью отмены операции.
/// </summary>
public sealed class XrefVetoableSubCommandEventArgs : XrefSubCommandEventArgs
{
    /// <summary>
    /// Starts false. Only the setter changes it, so it keeps the last value a handler wrote.
    /// </summary>
    private bool m_bAbortOp;

    public bool abortOp {
      // MarshalAs U1 passes the bool as a single byte across interop.
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return m_bAbortOp;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        m_bAbortOp = value;
      }
    }

    internal XrefVetoableSubCommandEventArgs(XrefOperation op, ObjectIdCollection btrIds, string[] btrNames, string[] paths)
      : base(op, btrIds, btrNames, paths)
    {
      m_bAbortOp = false;
    }
  }
}
