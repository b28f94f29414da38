/*
 * Numeric prompt options for an integer, holding a default value and lower and upper limits.
 */
namespace Teigha.UserIO
{
  public class PromptIntegerOptions : PromptNumericalOptions
  {
    private string m_message;
    private string m_globalKeywords;
    /// <summary>
    /// Neither limit is checked here, and nothing keeps LowerLimit at or below UpperLimit; both
    /// start at 0.
    /// </summary>
    private int m_lowerLimit;
    private int m_upperLimit;
    private int m_defaultValue;

    public int DefaultValue
    {
      get
      {
        return this.m_defaultValue;
      }
      set
      {
        this.m_defaultValue = value;
      }
    }

    public int LowerLimit
    {
      get
      {
        return this.m_lowerLimit;
      }
      set
      {
        this.m_lowerLimit = value;
      }
    }

    public int UpperLimit
    {
      get
      {
        return this.m_upperLimit;
      }
      set
      {
        this.m_upperLimit = value;
      }
    }
  }
}
