/*
 * Abstract base for editor prompt options that passes the message, and optionally the keywords,
 * straight to PromptOptions.
 */
namespace Teigha.UserIO
{
  public abstract class PromptEditorOptions : PromptOptions
  {
    /// <summary>
    /// The parameterless form supplies an empty message, not null.
    /// </summary>
    public PromptEditorOptions()
      : base(string.Empty)
    {
    }

    public PromptEditorOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    public PromptEditorOptions(string message)
      : base(message)
    {
    }
  }
}
