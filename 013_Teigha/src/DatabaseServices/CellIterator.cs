/*
 * Enumerates the cell positions of a CellRange in column-major order. It walks down every row of
 * one column before moving to the next column, and reports each step as a CellReference built from
 * the current row and column. A flag separates the first MoveNext, which only checks that the
 * range is non-empty, from later ones, which advance. For rows 0–1 and columns 0–1, the order is
 * (0,0), (1,0), (0,1), (1,1).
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
  /// Enumerator of cells
  /// </summary>
  unsafe class CellIterator : System.Collections.Generic.IEnumerator<CellReference>
  {
    internal CellIterator(CellRange cellRange)
    {
      m_cellRange = cellRange;
      InternalReset();
    }

    internal void InternalReset()
    {
      CellRange ctb = m_cellRange;
      this.i_row = ctb.mnTopRow;
      this.i_col = ctb.mnLeftColumn;
      // Puts the position at the top-left cell without consuming it, so the next MoveNext reports
      // that cell.
      m_atFirstPosition = true;
    }

    public virtual CellReference Current
    {
      get { return InternalGet(); }
    }

    object IEnumerator.Current
    {
      get { return InternalGet(); }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      int bottomRow, rightColumn;
      CellRange rng = m_cellRange;
      bottomRow = rng.mnBottomRow;
      rightColumn = rng.mnRightColumn;
      if (!(m_atFirstPosition))
      {
        // Stops at the bottom-right corner, and right away for a single-cell range, so such a
        // range yields exactly one position.
        if (((this.i_row == bottomRow) && (this.i_col == rightColumn)) || (rng.IsSingleCell))
          return false;
        if (i_row < bottomRow)
        {
          this.i_row++;
        }
        else if (this.i_col < rightColumn)
        {
          i_col++;
          this.i_row = rng.mnTopRow;
        }
        return true;
      }

      // An inverted range, such as top row greater than bottom row, yields nothing.
      if ((this.i_row > bottomRow) || (i_col > rightColumn))
        return false;
      m_atFirstPosition = false;

      return true;
    }

    public virtual void Reset()
    {
      InternalReset();
    }

    internal CellReference InternalGet()
    {
      CellReference cref = new CellReference();
      cref.Column = i_col;
      cref.Row = i_row;
      return cref;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool TheRangeIsCell()
    {
      // True only when the range object is itself a Cell instance.
      return (m_cellRange as Cell) != null;
    }

    bool m_atFirstPosition;
    int i_row;
    int i_col;
    CellRange m_cellRange;

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
