/*
 * Options for a string prompt, with flags for allowing spaces and for using a default string. The
 * message goes to PromptEditorOptions and is also kept locally.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptStringOptions : PromptEditorOptions
  {
    private string m_message;
    private bool m_AllowSpaces;
    /// <summary>
    /// Used only when UseDefaultValue is true; it starts as null.
    /// </summary>
    private string m_DefaultValue;
    private bool m_UseDefaultValue;

    public PromptStringOptions(string message)
      : base(message)
    {
      this.m_message = message;
    }

    public bool AllowSpaces
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowSpaces;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowSpaces = value;
      }
    }

    public string DefaultValue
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

    public bool UseDefaultValue
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_UseDefaultValue;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_UseDefaultValue = value;
      }
    }
  }
}
