/*
 * Prompt result that carries an int value alongside the base status and string.
 */
using System;

namespace Teigha.UserIO
{
  public class PromptIntegerResult : PromptResult
  {
    private int m_value;

    public int Value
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

    /// <summary>
    /// With status OK, StringResult "7" and value 7 this returns "((OK,7),7)".
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", (object) base.ToString(provider), (object) this.m_value);
    }


    /// <summary>
    /// Sealed, so subclasses cannot change the parameterless text form.
    /// </summary>
    public sealed override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public PromptIntegerResult()
    {
    }
  }
}
