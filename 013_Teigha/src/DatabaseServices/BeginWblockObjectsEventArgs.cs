/*
 * Carries the source Database and the IdMapping of an object wblock to event handlers. The
 * internal constructor sets both once, and the properties only read them back.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих BeginWblock() с объектом.
/// </summary>
public sealed class BeginWblockObjectsEventArgs : EventArgs
{
    private Database m_from;

    private IdMapping m_idmapping;

    public Database From => m_from;

    public IdMapping IdMapping => m_idmapping;

    internal BeginWblockObjectsEventArgs(Database from, IdMapping idmapping) {
      m_from = from;
      m_idmapping = idmapping;
    }
  }
}
