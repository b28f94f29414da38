/*
 * Wraps an array of TypedValue entries used as a selection filter.
 */
namespace Teigha.UserIO
{
  public class SelectionFilter
  {
    private Teigha.DatabaseServices.TypedValue[] m_value;

    public SelectionFilter(Teigha.DatabaseServices.TypedValue[] value)
    {
      this.m_value = value;
    }

    /// <summary>
    /// Returns the same array reference passed to the constructor, so changes to it are visible
    /// here.
    /// </summary>
    public Teigha.DatabaseServices.TypedValue[] GetFilter()
    {
      return this.m_value;
    }
  }
}
