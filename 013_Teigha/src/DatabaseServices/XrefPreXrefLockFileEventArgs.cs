using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих
/// начало выполнения XREF-операции
///.
/// </summary>
public sealed class XrefPreXrefLockFileEventArgs : EventArgs
{
    private ObjectId m_btrId;

    public ObjectId btrId => m_btrId;

    internal XrefPreXrefLockFileEventArgs(ObjectId btrId) {
      m_btrId = btrId;
    }
  }
}
