/*
 * Hands one DBObject to event handlers. The internal constructor sets it once, and the property
 * only reads it back.
 */
using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений.
/// </summary>
public sealed class ObjectEventArgs : EventArgs
{
    private DBObject m_dbobject;

    public DBObject DBObject => m_dbobject;

    internal ObjectEventArgs(DBObject dbobject) {
      m_dbobject = dbobject;
    }
  }
}
