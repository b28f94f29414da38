using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Класс с аргументами событий уведомлений для объектов вызывающих
/// начало выполнения операций с макетами.
/// </summary>
public sealed class LayoutEventArgs : EventArgs
{
    private ObjectId m_id;

    private string m_name;

    public ObjectId Id => m_id;

    public string Name => m_name;

    internal LayoutEventArgs(ObjectId id, string name) {
      m_id = id;
      m_name = name;
    }
  }
}
