/*
 * Outcome of a selection prompt: a status plus the SelectionSet that was picked.
 */
namespace Teigha.UserIO
{
  public class PromptSelectionResult
  {
    private PromptStatus m_status;
    private SelectionSet m_value;

    public PromptSelectionResult(PromptStatus status, SelectionSet value)
    {
      this.m_status = status;
      this.m_value = value;
    }

    /// <summary>
    /// Leaves the status at its default value and the set null.
    /// </summary>
    public PromptSelectionResult()
    {
    }

    public PromptStatus Status
    {
      get
      {
        return this.m_status;
      }
      set
      {
        this.m_status = value;
      }
    }

    public SelectionSet Value
    {
      get
      {
        return this.m_value;
      }
      set
      {
        this.m_value = value;
      }
    }
    
  }
}
