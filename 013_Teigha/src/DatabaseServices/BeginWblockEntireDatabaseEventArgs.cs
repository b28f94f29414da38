using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих BeginWblock() для всей Database.
/// </summary>
public sealed class BeginWblockEntireDatabaseEventArgs : EventArgs
{
    private Database m_from;

    public Database From => m_from;

    internal BeginWblockEntireDatabaseEventArgs(Database from) {
      m_from = from;
    }
  }
}
