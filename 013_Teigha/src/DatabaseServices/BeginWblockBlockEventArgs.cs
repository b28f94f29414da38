using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>
/// Аргументы событий уведомлений для объектов вызывающих BeginWblock() с блоком.
/// </summary>
public sealed class BeginWblockBlockEventArgs : EventArgs
{
    private ObjectId m_blockid;

    private Database m_from;

    public ObjectId BlockId => m_blockid;

    public Database From => m_from;

    internal BeginWblockBlockEventArgs(Database from, ObjectId blockid) {
      m_from = from;
      m_blockid = blockid;
    }
  }
}
