using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих захват XREF
///.
/// </summary>
public sealed class XrefComandeeredEventArgs : EventArgs
{
    private Database m_from;

    private ObjectId m_id;

    public Database From => m_from;

    public ObjectId Id => m_id;

    internal XrefComandeeredEventArgs(Database from, ObjectId id) {
      m_from = from;
      m_id = id;
    }
  }
}
