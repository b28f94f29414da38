/*
 * Lets a table cell's contents be enumerated and indexed. It also provides wrappers that name a
 * cell range's borders. Neither the collection nor the enumerator holds content data. The indexer
 * builds a fresh CellContent from the cell and a position each time it is accessed, and the
 * enumerator walks positions 0 to Count-1 through that indexer. CellBorders works the same way:
 * each of its properties creates a new CellBorder that pairs the shared CellRange with one
 * GridLineType.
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
  /// Enumerator of contents of a table cell
  /// </summary>
  unsafe class CellContentsEnumerator : System.Collections.Generic.IEnumerator<CellContent>, System.Collections.IEnumerator
  {
    public virtual CellContent Current
    {
      // Valid only after a MoveNext that returned true. Before the first MoveNext (position -1) or
      // past the end, it throws InvalidOperationException.
      get
      {
        if (m_i >= 0 && m_i < m_col.Count)
          return m_col[m_i];
        else
          throw new InvalidOperationException();
      }
    }
    Object IEnumerator.Current
    {
      get { return Current; }
    }

    /// <summary>
    /// The position starts at -1, so the first MoveNext moves to content 0.
    /// </summary>
    public CellContentsEnumerator(CellContentsCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Count is reread on each advance. With 2 contents, the calls return true, true, false.
      ++m_i;
      return m_i < m_col.Count;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    CellContentsCollection m_col;
    int m_i;

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.ReleaseManagedResources();
    }
    /// <summary>
    /// Disposes with disposing set to true, then suppresses finalization.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    private void ReleaseManagedResources()
    {
    }
  }

  /// <summary>
  /// Collection of contents of a table cell
  /// </summary>

  public sealed partial class CellContentsCollection : System.Collections.Generic.IEnumerable<CellContent>
  {
    internal CellContentsCollection(Cell cl)
    {
      m_cell = cl;
    }

    Cell m_cell;

    /// <summary>
    /// Each call returns a new enumerator, so separate enumerations keep independent positions.
    /// </summary>
    public System.Collections.Generic.IEnumerator<CellContent> GetEnumerator()
    {
      return new CellContentsEnumerator(this);
    }

    internal System.Collections.IEnumerator IEnumerableGetEnumerator()
    {
      return GetEnumerator();
    }
    System.Collections.IEnumerator
    System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerableGetEnumerator();
    }

    /// <summary>
    /// Returns the element at the specified position
    /// </summary>
    /// <param name="val">Index where the element should be returned</param>
    /// <returns>Element at the specified position</returns>
    public CellContent this[int val]
    {
      get
      {
        // Accepts positions from 0 to Count-1 and throws ArgumentOutOfRangeException for anything
        // else. Reading the same position twice gives two distinct CellContent objects that refer
        // to the same cell and index.
        if (0 <= val && val < Count)
          return new CellContent(m_cell, val);
        else
          throw new ArgumentOutOfRangeException();
      }
    }
  }

  /// <summary>
  /// Information about borders of a table cell
  /// </summary>

  public sealed class CellBorder
  {
    private CellRange m_cell;
    private GridLineType m_index;

    internal CellBorder(CellRange cell, GridLineType index)
    {
      m_index = index;
      m_cell = cell;
    }

    /// <summary>
    /// Converts by underlying integer value, not through a lookup table.
    /// </summary>
    private OdDb.CellMargin mapGridToMargin(GridLineType index)
    {
      return (OdDb.CellMargin)index;
    }
  }

  /// <summary>
  /// Collection of information about borders of a table cell
  /// </summary>

  public sealed class CellBorders
  {
    internal CellBorders(CellRange cell)
    {
      m_cell = cell;
    }

    /// <summary>
    /// Each border property returns a new CellBorder. Each call creates another object.
    /// </summary>
    public CellBorder Bottom
    {
      get { return new CellBorder(m_cell, GridLineType.HorizontalBottom); }
    }
    public CellBorder Horizontal
    {
      get { return new CellBorder(m_cell, GridLineType.HorizontalInside); }
    }
    public CellBorder Left
    {
      get { return new CellBorder(m_cell, GridLineType.VerticalLeft); }
    }
    public CellBorder Right
    {
      get { return new CellBorder(m_cell, GridLineType.VerticalRight); }
    }
    public CellBorder Top
    {
      get { return new CellBorder(m_cell, GridLineType.HorizontalTop); }
    }
    public CellBorder Vertical
    {
      get { return new CellBorder(m_cell, GridLineType.VerticalInside); }
    }

    private CellRange m_cell;
  }
}
