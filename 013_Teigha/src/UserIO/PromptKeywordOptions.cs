/*
 * Options for a keyword prompt: the message and keyword strings plus flags for accepting arbitrary
 * input or no input. The strings go to the PromptEditorOptions constructors and are also kept
 * locally. Both flags start false and are stored without checks.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptKeywordOptions : PromptEditorOptions
  {
    private string m_message;
    private string m_globalKeywords;
    private bool m_AllowArbitraryInput;
    private bool m_AllowNone;

    /// <summary>
    /// The first argument can hold the message together with its keywords.
    /// </summary>
    public PromptKeywordOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      this.m_message = messageAndKeywords;
      this.m_globalKeywords = globalKeywords;
    }

    /// <summary>
    /// Without global keywords, m_globalKeywords stays null.
    /// </summary>
    public PromptKeywordOptions(string message)
      : base(message)
    {
      this.m_message = message;
    }

    public bool AllowArbitraryInput
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowArbitraryInput;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowArbitraryInput = value;
      }
    }

    public bool AllowNone
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowNone;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowNone = value;
      }
    }
  }
}
