using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.UserIO
{
  /// <summary>
  /// The keywords a prompt accepts.
  /// </summary>
  public sealed class KeywordCollection : IEnumerable
  {
    private List<Keyword> m_keywords = new List<Keyword>();

    public KeywordCollection()
    {
    }

    /// <summary>
    /// Builds the collection from a native keyword list: global names separated by spaces.
    /// </summary>
    internal unsafe KeywordCollection(char* pKeywords)
    {
      if (pKeywords == null)
        return;
      foreach (string name in new String(pKeywords).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
        Add(name);
    }

    public void Add(String globalName, String localName, String displayName, Boolean visible, Boolean enabled)
    {
      Keyword keyword = new Keyword(this);
      keyword.GlobalName = globalName;
      keyword.LocalName = localName;
      keyword.DisplayName = displayName;
      keyword.Visible = visible;
      keyword.Enabled = enabled;
      m_keywords.Add(keyword);
    }

    public void Add(String globalName, String localName, String displayName)
    {
      Add(globalName, localName, displayName, true, true);
    }

    public void Add(String globalName)
    {
      Add(globalName, globalName, globalName, true, true);
    }

    public int Count
    {
      get { return m_keywords.Count; }
    }

    public Keyword this[int index]
    {
      get { return m_keywords[index]; }
    }

    /// <summary>
    /// The keyword taken when the user just presses Enter; nothing here sets one, so null.
    /// </summary>
    public Keyword Default
    {
      get { return null; }
    }

    public IEnumerator GetEnumerator()
    {
      return m_keywords.GetEnumerator();
    }
  }

  /// <summary>
  /// Splits a prompt like "Specify point or [Rotation/Scale]" with global keywords
  /// "Rotation Scale" into its message and keywords.
  /// </summary>
  internal class PromptParser
  {
    private String m_prompt;
    private KeywordCollection m_keywords;

    /// <summary>
    /// The local names come from the last [...] part, separated by '/'; the global names from
    /// globalKeywords, separated by spaces, in the same order. A local name without a global
    /// name is its own global name. The message is kept as given.
    /// </summary>
    public void Parse(String messageAndKeywords, String globalKeywords)
    {
      if (messageAndKeywords == null)
        throw new System.ArgumentException();
      m_prompt = messageAndKeywords;
      m_keywords = new KeywordCollection();

      string[] globals = (globalKeywords ?? String.Empty).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      int open = messageAndKeywords.LastIndexOf('[');
      int close = messageAndKeywords.LastIndexOf(']');
      if (open < 0 || close < open)
        return;
      string[] locals = messageAndKeywords.Substring(open + 1, close - open - 1).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
      for (int i = 0; i < locals.Length; i++)
      {
        string local = locals[i].Trim();
        m_keywords.Add(i < globals.Length ? globals[i] : local, local, local);
      }
    }

    public String Prompt
    {
      get { return m_prompt; }
    }

    public KeywordCollection Keywords
    {
      get { return m_keywords; }
    }
  }
}
