using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих удачное завершение файловых операций ввода/вывода.
/// </summary>
public sealed class DatabaseIOEventArgs : EventArgs
{
    private string m_filename;

    public string FileName => m_filename;

    internal DatabaseIOEventArgs(string filename) {
      m_filename = filename;
    }
  }
}
