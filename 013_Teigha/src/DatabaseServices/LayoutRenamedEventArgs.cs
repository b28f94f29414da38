using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Класс с аргументами событий уведомлений для объектов вызывающих
/// начало выполнения операций с переименованием макетов.
/// </summary>
public sealed class LayoutRenamedEventArgs : EventArgs
{
    private ObjectId m_id;

    private string m_name;

    private string m_newname;

    public ObjectId Id => m_id;

    public string Name => m_name;

    public string NewName => m_newname;

    internal LayoutRenamedEventArgs(ObjectId id, string name, string newname) {
      m_id = id;
      m_name = name;
      m_newname = newname;
    }
  }
}
