using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>
/// Класс с аргументами событий уведомлений для объектов, вызывающих
/// окончание выполнение операции редактирования для таблицы стилей печати.
/// </summary>
public sealed class PlotStyleTableChangedEventArgs : EventArgs
{
    private ObjectId m_id;

    private string m_name;

    public ObjectId Id => m_id;

    public string NewName => m_name;

    internal PlotStyleTableChangedEventArgs(ObjectId id, string name) {
      m_id = id;
      m_name = name;
    }
  }
}
