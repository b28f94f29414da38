/*
 * Describes a rectangular block of table cells by its parent table and four inclusive bounds, and
 * hands out Cell objects for its corners and for single positions. Create returns a Cell when the
 * block is one row tall and one column wide, and a plain range otherwise. Equality and hashing use
 * the four bounds alone. Enumeration goes through CellIterator on both the generic and the
 * non-generic path.
 */
namespace Teigha.DatabaseServices
{
  // AcDbCell is in fact a subclass of CellRange and therefore part of it.
  [Teigha.Runtime.Wrapper("AcCellRange")]
  public class CellRange : System.Collections.IEnumerable, ISubObject
  {
    internal Table m_table;
    internal int mnTopRow;
    internal int mnLeftColumn;
    internal int mnBottomRow;
    internal int mnRightColumn;

    /// <summary>
    /// Example: Create(t, 2, 3, 2, 3) yields a Cell at row 2, column 3, while Create(t, 2, 3, 4, 3)
    /// keeps a three-row CellRange.
    /// </summary>
    public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      if (topRow == bottomRow && leftColumn == rightColumn)
      {
        return new Cell(table, topRow, leftColumn);
      }
      return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
    }

    protected CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      m_table = table;
      mnTopRow = topRow;
      mnLeftColumn = leftColumn;
      mnBottomRow = bottomRow;
      mnRightColumn = rightColumn;
    }

    /// <summary>
    /// Defers to operator ==, which ignores m_table, so ranges with the same bounds in different
    /// tables compare equal.
    /// </summary>
    public override bool Equals(object pRange)
    {
      return pRange is CellRange && this == (CellRange)pRange ? true : false;
    }

    public virtual System.Collections.Generic.IEnumerator<CellReference> GetEnumerator()
    {
      return new CellIterator(this);
    }

    public override int GetHashCode()
    {
      // Worked example: top 1, left 2, bottom 3, right 4 gives ((1*100+2)*100+3)*100+4 = 1020304.
      return ((((mnTopRow * 100) + mnLeftColumn) * 100) + mnBottomRow) * 100 + mnRightColumn;
    }

    public virtual System.Collections.IEnumerator IEnumerableGetEnumerator()
    {
      return GetEnumerator();
    }

    #region IEnumerable Members

    /// <summary>
    /// The explicit interface path calls the virtual IEnumerableGetEnumerator, which returns the
    /// generic CellIterator, so overriding either virtual changes what foreach sees.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return IEnumerableGetEnumerator();
    }

    #endregion

    /// <summary>
    /// The same reference, including two nulls, is equal. Exactly one null is unequal. Otherwise
    /// the four bounds decide.
    /// </summary>
    public static bool operator == (CellRange t1, CellRange t2)
    {
      if (object.ReferenceEquals(t1, t2))
      {
        return true;
      }
      if (!object.ReferenceEquals(t1, null) && !object.ReferenceEquals(t2, null))
      {
        if (t1.mnTopRow == t2.mnTopRow && t1.mnBottomRow == t2.mnBottomRow && t1.mnLeftColumn == t2.mnLeftColumn && t1.mnRightColumn == t2.mnRightColumn)
        {
          return true;
        }
        return false;
      }
      return false;
    }

    public static bool operator != (CellRange t1, CellRange t2)
    {
        return (t1 == t2) != true ? true : false;
    }

    public CellBorders Borders
    {
      get { return new CellBorders(this); }
    }

    public Cell BottomRight
    {
      get 
      {
        return new Cell(m_table, mnBottomRow, mnRightColumn);
      }
    }

    public Cell TopLeft
    {
      get { return new Cell(m_table, mnTopRow, mnLeftColumn); }
    }

    /// <summary>
    /// Addresses the cell diagonally past the range. A range ending at row 4, column 5 gives row 5,
    /// column 6, with no check against the table size.
    /// </summary>
    public Cell BottomRightPlusOne
    {
      get { return new Cell(m_table, mnBottomRow + 1, mnRightColumn + 1); }
    }

    public int BottomRow
    {
      get
      {
        return mnBottomRow;
      }
    }

    public int LeftColumn
    {
      get
      {
        return mnLeftColumn;
      }
    }

    public int RightColumn
    {
      get
      {
        return mnRightColumn;
      }
    }
    
    public int TopRow
    {
      get
      {
        return mnTopRow;
      }
    }

    public Table ParentTable
    {
      get
      {
        return m_table;
      }
    }

    public bool IsNull
    {
      // A range counts as null when any bound is negative, so (-1, 0, 0, 0) is null.
      get { return !(mnTopRow >= 0 && mnLeftColumn >= 0 && mnBottomRow >= 0 && mnRightColumn >= 0); }
    }

    public Cell this[int row, int column]
    {
      // Row and column are used exactly as given, not offset from this range's top-left corner,
      // and are not limited to the range.
      get { return new Cell(m_table, row, column); }
    }

    public object Parent
    {
      get { return m_table; }
      // The cast throws InvalidCastException for a value that is not a Table, while null is stored
      // as is.
      set { m_table = (Table)value; }
    }
  }
}
