/*
 * Numeric prompt options that add a double default value; the inherited UseDefaultValue flag
 * decides whether that value is used.
 */
namespace Teigha.UserIO
{
  public class PromptDoubleOptions : PromptNumericalOptions
  {
    private string m_message;
    private string m_globalKeywords;
    private double m_DefaultValue;

    public double DefaultValue
    {
      get
      {
        return this.m_DefaultValue;
      }
      set
      {
        this.m_DefaultValue = value;
      }
    }
  }
}
