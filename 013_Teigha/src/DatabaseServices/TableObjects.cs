/*
 * Managed wrappers for native table-style and table objects, plus a hit-test result that carries a
 * column and a row. Table builds its Cells range and its Columns and Rows collections on first
 * access and caches them. Cells reads Rows and Columns to size itself.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTableStyle")]
  public class TableStyle : DBObject
  {
    internal unsafe OdDbTableStyle* GetImpObj()
    {
      return (OdDbTableStyle*)(UnmanagedObject.ToPointer());
    }

    protected internal TableStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  public struct TableHitTestInfo
  {
    internal Int32 m_col;
    internal Int32 m_row;

    internal void init()
    {
    }

    public string ToString(System.IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", m_col, m_row);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public Int32 Column { get { return m_col; } }
    public Int32 Row { get { return m_row; } }
    /// <summary>
    /// Cell only when both indices are zero or more; for example, column 2 with row -1 yields None.
    /// </summary>
    public TableHitTestType Type { get { return (m_row > -1 && m_col > -1) ? TableHitTestType.Cell : TableHitTestType.None; } }
  }


  [Wrapper("AcDbTable")]
  public class Table : BlockReference
  {
    private CellRange m_cells;
    private ColumnsCollection m_columns;
    private RowsCollection m_rows;

    internal unsafe OdDbTable* GetImpObj()
    {
      return (OdDbTable*)(UnmanagedObject.ToPointer());
    }

    protected internal Table(IntPtr unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public CellRange Cells
    {
      get
      {
        if (m_cells == null)
          m_cells = CellRange.Create(this, 0, 0, Rows.Count - 1, Columns.Count - 1);

        return m_cells;
      }
    }
    public ColumnsCollection Columns
    {
      get
      {
        if (m_columns == null)
          m_columns = new ColumnsCollection(this);

        return m_columns;
      }
    }
    public RowsCollection Rows
    {
      get
      {
        if (m_rows == null)
          m_rows = new RowsCollection(this);

        return m_rows;
      }
    }
  }
}
