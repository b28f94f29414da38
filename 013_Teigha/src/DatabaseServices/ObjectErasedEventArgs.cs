/*
 * Reports to handlers a DBObject together with an erased flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих ObjectErased().
/// </summary>
public sealed class ObjectErasedEventArgs : EventArgs
{
    private DBObject m_dbobject;

    private bool m_erased;

    public DBObject DBObject => m_dbobject;

    public bool Erased {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return m_erased;
      }
    }

    /// <summary>
    /// Stores the flag as given, so the same argument type can report either value.
    /// </summary>
    internal ObjectErasedEventArgs(DBObject dbobject, bool erased) {
      m_dbobject = dbobject;
      m_erased = erased;
    }
  }
}
