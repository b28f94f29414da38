/*
 * Row and column views of a table. Row i covers every column of row i, and column i covers every
 * row of column i.
 */
using System;

using Teigha.Runtime;
using Teigha.Geometry;
using IntPtr = System.IntPtr;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Information about row
  /// </summary>
  public sealed class Row : CellRange
  {
    internal Row(Table table, int i) : base(table, i, 0, i, table.Columns.Count - 1)
    {
    }
  }

  /// <summary>
  ///  Information about column
  /// </summary>
  [System.Reflection.DefaultMember("Item")]
  public sealed class Column : CellRange
  {
    internal Column(Table table, int i) : base(table, 0, i, table.Rows.Count - 1, i)
    {
    }
  }
}
