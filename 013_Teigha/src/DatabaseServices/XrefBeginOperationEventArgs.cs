/*
 * Carries the source Database and the file name for the start of an xref operation. The internal
 * constructor sets both once, and they are read-only afterwards.
 */
using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих начало XREF-операции
///.
/// </summary>
public sealed class XrefBeginOperationEventArgs : EventArgs
{
    private string m_filename;

    private Database m_from;

    public string FileName => m_filename;

    public Database From => m_from;

    internal XrefBeginOperationEventArgs(Database from, string filename) {
      m_from = from;
      m_filename = filename;
    }
  }
}
