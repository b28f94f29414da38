using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих BeginInsert().
/// </summary>
public sealed class BeginInsertEventArgs : EventArgs
{
    private Database m_from;

    public Database From => m_from;

    internal BeginInsertEventArgs(Database from) {
      m_from = from;
    }
  }
}
