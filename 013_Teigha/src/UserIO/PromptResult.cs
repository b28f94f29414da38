/*
 * Base result for a prompt, holding the status and the raw string the user gave. The
 * value-carrying results derive from it and wrap its text inside their own.
 */
using System;

namespace Teigha.UserIO
{
  public class PromptResult
  {
    private PromptStatus m_status;
    private string m_stringResult;

    /// <summary>
    /// Leaves the status at its default enum value and the string null.
    /// </summary>
    public PromptResult()
    {
    }

    /// <summary>
    /// Internal, so outside code sets these values only through the property setters.
    /// </summary>
    internal PromptResult(PromptStatus status, string result)
    {
      this.m_status = status;
      this.m_stringResult = result;
    }

    /// <summary>
    /// Formats as "(status,text)"; with OK and "abc" it gives "(OK,abc)", and a null string becomes
    /// empty.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", (object) this.m_status, (object) this.m_stringResult);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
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

    public string StringResult
    {
      get
      {
        return this.m_stringResult;
      }
      set
      {
        this.m_stringResult = value;
      }
    }
  }
}
