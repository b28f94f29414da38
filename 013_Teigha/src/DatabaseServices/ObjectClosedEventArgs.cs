using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих ObjectClosed().
/// </summary>
public sealed class ObjectClosedEventArgs : EventArgs
{
    private ObjectId m_id;

    public ObjectId Id => m_id;

    internal ObjectClosedEventArgs(ObjectId id) {
      m_id = id;
    }
  }
}
