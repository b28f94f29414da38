/*
 * Hands the target Database of a wblock notice to handlers; it is read-only once constructed.
 */
using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений.
/// </summary>
public sealed class WblockNoticeEventArgs : EventArgs
{
    private Database m_to;

    public Database To => m_to;

    internal WblockNoticeEventArgs(Database to) {
      m_to = to;
    }
  }
}
