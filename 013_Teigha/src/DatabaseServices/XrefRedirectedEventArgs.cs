/*
 * Reports an xref redirection as a pair of object ids, the new one and the old one. The internal
 * constructor sets both once.
 */
using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих перенаправление XREF.
/// </summary>
public sealed class XrefRedirectedEventArgs : EventArgs
{
    private ObjectId m_newid;

    private ObjectId m_oldid;

    public ObjectId NewId => m_newid;

    public ObjectId OldId => m_oldid;

    /// <summary>
    /// The new id comes first and the old id second, so callers must not swap them.
    /// </summary>
    internal XrefRedirectedEventArgs(ObjectId newid, ObjectId oldid) {
      m_newid = newid;
      m_oldid = oldid;
    }
  }
}
