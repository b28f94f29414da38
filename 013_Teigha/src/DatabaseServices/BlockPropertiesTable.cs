/*
 * Managed view over a native block properties table as rows, columns and cells. Each collection
 * asks the native table for its row or column count once at construction and builds one
 * lightweight wrapper per entry. A row or column stores only its table, never its own position.
 * Its position is looked up on demand in the owning collection's list, so after a Move the wrapper
 * still resolves correctly. Cells are addressed by row wrapper plus column position, and
 * CellEnumerator walks a row's cells by column index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;
using IntPtr = System.IntPtr;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Information about attributes or properties corresponds to a single record
  /// </summary>
  public partial class BlockPropertiesTableRow : ICollection
  {
    internal BlockPropertiesTableRow(BlockPropertiesTable table)
    {
      m_table = table;
    }

    BlockPropertiesTable m_table;

    /// <summary>
    /// Computed on every call by searching the table's Rows list. It yields -1 when this wrapper is
    /// no longer in that list.
    /// </summary>
    internal int Index
    {
      get { return m_table.Rows.GetIndex(this); }
    }
    /// <summary>
    /// The getter turns the column wrapper into a position using this row's table, then defers to
    /// the integer indexer. The setter looks the column up through the column's own Table.
    /// </summary>
    public ResultBuffer this[BlockPropertiesTableColumn index]
    {
      get
      {
        int colIndex = m_table.Columns.GetIndex(index);
        return this[colIndex];
      }
      set { this[index.Table.Columns.GetIndex(index)] = value; }
    }
    #region ICollection Members
    /// <summary>
    /// A row has one cell per column, so its size is the table's column count.
    /// </summary>
    public virtual int Count
    {
      get { return m_table.Columns.Count; }
    }

    public virtual bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public virtual Object SyncRoot
    {
      get { return this; }
    }
    public BlockPropertiesTable Table
    {
      get { return m_table; }
      internal set { m_table = value; }
    }

    /// <summary>
    /// Writes each enumerated value, cast to ResultBuffer, into consecutive slots starting at
    /// index. For three columns and index 2, slots 2, 3 and 4 are filled. If the enumeration is
    /// empty, nothing is written.
    /// </summary>
    public virtual void CopyTo(Array arr, int index)
    {
      IEnumerator e = GetEnumerator();
      if (e.MoveNext())
      {
        do
        {
          ResultBuffer value = (ResultBuffer)e.Current;
          arr.SetValue(value, index);
          ++index;
        }
        while (e.MoveNext());
      }
    }

    public virtual IEnumerator GetEnumerator()
    {
      return new CellEnumerator(m_table, this);
    }
    #endregion
  }

  /// <summary>
  /// Enumerator of records
  /// </summary>
  public partial class CellEnumerator : IEnumerator
  {
    /// <summary>
    /// The position starts at -1, so the first MoveNext lands on column 0.
    /// </summary>
    protected internal CellEnumerator(BlockPropertiesTable table, BlockPropertiesTableRow row)
    {
      m_columnIndex = -1;
      m_table = table;
      m_row = row;
    }

    /// <summary>
    /// The column count is reread on every call. With 3 columns, MoveNext returns true for
    /// positions 0, 1 and 2, then false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      ++m_columnIndex;
      return m_columnIndex < m_table.Columns.Count;
    }

    public virtual void Reset()
    {
      m_columnIndex = -1;
    }

    int m_columnIndex;
    BlockPropertiesTable m_table;
    BlockPropertiesTableRow m_row;
  }

  /// <summary>
  /// Collection of rows
  /// </summary>
  public partial class BlockPropertiesTableRowCollection : ICollection
  {
    /// <summary>
    /// The leading check keeps a table with zero rows from getting one wrapper through the do-while
    /// body. The native row count is requeried on each pass.
    /// </summary>
    internal unsafe BlockPropertiesTableRowCollection(BlockPropertiesTable table)
    {
      m_table = table;
      m_list = new System.Collections.Generic.List<BlockPropertiesTableRow>();
      int _idx = 0;
      if (0 < Module1.odDbGetRows(m_table.GetImpObj()))
      {
        do
          m_list.Insert(_idx, new BlockPropertiesTableRow(m_table));
        while (++_idx < Module1.odDbGetRows(m_table.GetImpObj()) );
      }
    }

    BlockPropertiesTable m_table;

    private System.Collections.Generic.List<BlockPropertiesTableRow> m_list;
    public BlockPropertiesTableRow this[int val]
    {
      get { return m_list[val]; }
    }

    #region ICollection Members
    /// <summary>
    /// Reads the native row count directly rather than the size of the wrapper list.
    /// </summary>
    public virtual unsafe int Count
    {
      get { return Module1.odDbGetRows(m_table.GetImpObj()); }
    }

    public virtual bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public virtual Object SyncRoot
    {
      get { return this; }
    }

    public virtual IEnumerator GetEnumerator()
    {
      return m_list.GetEnumerator();
    }
    #endregion

    /// <summary>
    /// Matches by searching the wrapper list and returns -1 for a row not in it.
    /// </summary>
    public int GetIndex(BlockPropertiesTableRow row)
    {
      return m_list.IndexOf(row);
    }
    /// <summary>
    /// Resolves the row to its current position and forwards to the index-based overload. Remove
    /// below does the same.
    /// </summary>
    public void Move(BlockPropertiesTableRow row, int newIndex)
    {
      Move(row.Index, newIndex);
    }
    public void Remove(BlockPropertiesTableRow row)
    {
      Remove(row.Index);
    }
  }

  /// <summary>
  /// Column of a block properties table
  /// </summary>
  public class BlockPropertiesTableColumn
  {
    internal BlockPropertiesTableColumn(BlockPropertiesTable table)
    {
      m_table = table;
    }

    BlockPropertiesTable m_table;

    internal int Index
    {
      get { return m_table.Columns.GetIndex(this); }
    }
    public BlockPropertiesTable Table
    {
      get { return m_table; }
      internal set { m_table = value; }
    }
  }

  /// <summary>
  /// Collection of columns
  /// </summary>
  public partial class BlockPropertiesTableColumnCollection : ICollection
  {
    /// <summary>
    /// Same construction as the row collection: a zero-count guard, then one column wrapper per
    /// native column.
    /// </summary>
    internal unsafe BlockPropertiesTableColumnCollection(BlockPropertiesTable table)
    {
      m_table = table;
      m_list = new System.Collections.Generic.List<BlockPropertiesTableColumn>();
      int _idx = 0;
      if(0 < Module1.odDbGetColumns(m_table.GetImpObj()))
      {
        do
          m_list.Insert(_idx, new BlockPropertiesTableColumn(m_table));
        while( ++_idx < Module1.odDbGetColumns(m_table.GetImpObj()) );
      }
    }

    BlockPropertiesTable m_table;

    private System.Collections.Generic.List<BlockPropertiesTableColumn> m_list;
    public BlockPropertiesTableColumn this[int val]
    {
      get { return m_list[val]; }
    }

    #region ICollection Members
    public virtual bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public virtual Object SyncRoot
    {
      get { return this; }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool ContainsColumn(ObjectId id, string parameterName)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual IEnumerator GetEnumerator()
    {
      return m_list.GetEnumerator();
    }
    #endregion

    /// <summary>
    /// Returns -1 for a column not in the list. Move and Remove pass this position on to their
    /// index-based overloads.
    /// </summary>
    public int GetIndex(BlockPropertiesTableColumn column)
    {
      return m_list.IndexOf(column);
    }
    public void Move(BlockPropertiesTableColumn column, int newIndex)
    {
      Move(column.Index, newIndex);
    }
    public void Remove(BlockPropertiesTableColumn column)
    {
      Remove(column.Index);
    }
  }
}
