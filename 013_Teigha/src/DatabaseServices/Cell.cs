/*
 * Models one table cell as a CellRange whose corners coincide, so Row and Column simply read the
 * stored top row and left column.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcCell")]
  [System.Reflection.DefaultMember("Item")]
  public class Cell : CellRange
  {
    private CellContentsCollection m_contents;

    public Cell(Table table, int row, int column)
      : base(table, row, column, row, column)
    {

    }

    public int Column
    {
      get { return mnLeftColumn; }
    }

    public int Row
    {
      get
      {
        return mnTopRow;
      }
    }
  }
}
