using System;
using System.Runtime.CompilerServices;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих DeepCloneAborted(),
///WblockCloneAborted() или DeepCloneWithContentsAborted().
/// </summary>
public sealed class IdMappingEventArgs : EventArgs
{
    private IdMapping m_idmapping;

    public IdMapping IdMapping => m_idmapping;

    internal IdMappingEventArgs(IdMapping idmapping) {
      m_idmapping = idmapping;
    }
  }
}
