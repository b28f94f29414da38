using System;
using System.Runtime.CompilerServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices {

/// <summary>Аргументы событий уведомлений для объектов вызывающих BeginWblock() с объектом и точкой вставки.
/// </summary>
public sealed class BeginWblockSelectedObjectsEventArgs : EventArgs
{
    private Database m_from;

    private Point3d m_insertionpoint;

    public Database From => m_from;

    public Point3d InsertionPoint => m_insertionpoint;

    internal BeginWblockSelectedObjectsEventArgs(Database from, Point3d insertionpoint) {
      m_from = from;
      m_insertionpoint = insertionpoint;
    }
  }
}
