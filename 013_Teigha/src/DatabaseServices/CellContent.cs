using System;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Single content of a table cell
  /// </summary>
  public class CellContent
  {
    internal CellContent(Cell cell, int index)
    {
      m_cell = cell;
      m_index = index;
    }

    private Cell m_cell;
    private int m_index;
  }
}
