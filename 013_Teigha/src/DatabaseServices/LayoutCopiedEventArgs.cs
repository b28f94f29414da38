using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Класс с аргументами событий уведомлений для объектов
/// вызывающих начало выполнения операций с копированием макетов.
/// </summary>
public sealed class LayoutCopiedEventArgs : EventArgs
{
    private ObjectId m_id;

    private string m_name;

    private ObjectId m_newid;

    private string m_newname;

    public ObjectId Id => m_id;

    public string Name => m_name;

    public ObjectId NewId => m_newid;

    public string NewName => m_newname;

    internal LayoutCopiedEventArgs(ObjectId id, ObjectId newid, string name, string newname) {
      m_id = id;
      m_name = name;
      m_newid = newid;
      m_newname = newname;
    }
  }
}
