/*
 * Carries an xref operation with its block record ids, block names and paths. The class is not
 * sealed so that the vetoable variant can derive from it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих начало выполнения XREF-операции
///.
/// </summary>
public class XrefSubCommandEventArgs : EventArgs
{
    private ObjectIdCollection m_btrIds;

    private string[] m_btrNames;

    private string[] m_paths;

    private XrefOperation m_xrefOp;

    public ObjectIdCollection btrIds => m_btrIds;

    public string[] btrNames => m_btrNames;

    /// <summary>
    /// The arrays are returned without copying, so a handler that changes them changes what every
    /// later reader sees.
    /// </summary>
    public string[] paths => m_paths;

    public XrefOperation xrefOp => m_xrefOp;

    internal XrefSubCommandEventArgs(XrefOperation op, ObjectIdCollection btrIds, string[] btrNames, string[] paths) {
      m_btrIds = btrIds;
      m_btrNames = btrNames;
      m_paths = paths;
      m_xrefOp = op;
    }
  }
}
