/*
 * Models command-line prompt options: Keyword entries, an abstract PromptOptions base holding a
 * message, a keyword collection, a default value and a keyword-append flag, and file-name prompt
 * options for saving and opening. PromptOptions takes its message and keywords from the
 * PromptParser, from a plain message, or from native strings. When built from native strings, the
 * object starts read-only. A read-only flag guards most setters on both Keyword and PromptOptions,
 * which throw InvalidOperationException once it is set.
 */
using System;

namespace Teigha.UserIO
{
  /// <summary>
  /// Summary description for Keyword.
  /// </summary>
  public sealed class Keyword
  {
    private KeywordCollection m_col;
    private String m_displayName;
    private Boolean m_enabled;
    private String m_globalName;
    private String m_localName;
    private Boolean m_readOnly;
    private Boolean m_visible;

    /// <summary>
    /// Starts writable; names stay null and flags false until set.
    /// </summary>
    internal Keyword(KeywordCollection parent)
    {
      m_readOnly = false;
      m_col = parent;
    }

    public String DisplayName
    {
      get
      {
        return m_displayName;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_displayName = value;
      }
    }

    public Boolean Enabled
    {
      get
      {
        return m_enabled;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_enabled = value;
      }
    }

    public String GlobalName
    {
      get
      {
        return m_globalName;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_globalName = value;
      }
    }

    /// <summary>
    /// Setting true is one-way: from then on this setter and every other setter on the keyword
    /// throw, so assign the other properties before locking.
    /// </summary>
    public Boolean IsReadOnly
    {
      get
      {
        return m_readOnly;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_readOnly = value;
      }
    }

    public String LocalName
    {
      get
      {
        return m_localName;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_localName = value;
      }
    }

    public Boolean Visible
    {
      get
      {
        return m_visible;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_visible = value;
      }
    }
  }

  /// <summary>
  /// Summary description for PromptOptions.
  /// </summary>
  public abstract class PromptOptions
  {
    private Boolean m_appendKeywords;
    private object m_defaultValue;
    private KeywordCollection m_keywords;
    private String m_message;

    protected Boolean m_readOnly;

    /// <summary>
    /// True whenever a default value is stored. Setting it makes sure a keyword collection exists;
    /// setting false also drops the stored default, while setting true stores nothing by itself.
    /// </summary>
    private protected Boolean UseDefaultValue
    {
      get 
      { 
        return (m_defaultValue != null) ? true : false; 
      }
      set 
      {
        if (m_keywords == null)
          m_keywords = new KeywordCollection();
        if (value == false)
          m_defaultValue = null; 
      }
    }

    /// <summary>
    /// Reading with no default stored throws NullReferenceException; writing throws once the
    /// options are read-only.
    /// </summary>
    private protected object DefaultValueWorker
    {
      get 
      {
        if (m_defaultValue == null) 
          throw new NullReferenceException("DefaultValue is not set."); 
        return m_defaultValue; 
      }
      set 
      { 
        if (m_readOnly == true) throw new System.InvalidOperationException(); 
        m_defaultValue = value; 
      }
    }

    /// <summary>
    /// Goes through Keywords, which creates an empty collection when none exists yet.
    /// </summary>
    private protected Boolean HasDefaultKeyword { get { return (Keywords.Default != null)? true: false; } }

    /// <summary>
    /// Fields are reset first so that SetMessageAndKeywords, which checks m_readOnly, sees a
    /// writable object before the parser fills message and keywords.
    /// </summary>
    public PromptOptions(String messageAndKeywords, String globalKeywords)
    {
      m_message = null;
      m_keywords = null;
      m_readOnly = false;
      m_appendKeywords = true;
      m_defaultValue = null;

      SetMessageAndKeywords(messageAndKeywords, globalKeywords);
    }

    /// <summary>
    /// A null message is rejected, but only after the fields have been assigned.
    /// </summary>
    public PromptOptions(String message)
    {
      m_message = message;
      m_keywords = null;
      m_readOnly = false;
      m_appendKeywords = true;
      m_defaultValue = null;

      if (message == null)
        throw new System.ArgumentException();
    }

    /// <summary>
    /// Built read-only, with keywords parsed from the native keyword string, so
    /// SetMessageAndKeywords, AppendKeywordsToMessage and the default-value setter throw
    /// afterwards.
    /// </summary>
    internal unsafe PromptOptions(char* promptString, char* pKeywords, object defVal)
    {
      m_message = new String(promptString);
      m_readOnly = true;
      m_appendKeywords = true;
      m_defaultValue = defVal;

      m_keywords = new KeywordCollection(pKeywords);
    }

    internal unsafe PromptOptions(char* promptString, char* pKeywords)
    {
      m_message = new String(promptString);
      m_readOnly = true;
      m_appendKeywords = true;
      m_defaultValue = null;

      m_keywords = new KeywordCollection(pKeywords);
    }

    /// <summary>
    /// Strips any run of trailing spaces and colons; for example, "Pick point: " becomes "Pick
    /// point".
    /// </summary>
    internal static String TrimTrailingCharacters(String message) { return message.TrimEnd(new char[] { ' ', ':' }); }

    /// <summary>
    /// Replaces both the message and the whole keyword collection with the parser's results,
    /// discarding earlier keywords.
    /// </summary>
    public void SetMessageAndKeywords(String messageAndKeywords, String globalKeywords)
    {
      if (m_readOnly == true) throw new System.InvalidOperationException();

      PromptParser parser = new PromptParser();

      parser.Parse(messageAndKeywords, globalKeywords);

      this.m_message = parser.Prompt;
      this.m_keywords = parser.Keywords;
    }

    public Boolean AppendKeywordsToMessage
    {
      get
      {
        return m_appendKeywords;
      }
      set
      {
        if (m_readOnly == true)
          throw new System.InvalidOperationException();

        m_appendKeywords = value;
      }
    }

    public Boolean IsReadOnly
    {
      get { return m_readOnly; }
    }

    /// <summary>
    /// Created empty on first read when none was set, so this getter does not return null.
    /// </summary>
    public KeywordCollection Keywords
    {
      get
      {
        if (m_keywords == null)
          m_keywords = new KeywordCollection();
        return m_keywords;
      }
    }

    public String Message
    {
      get { return m_message; }
      // Unlike the other setters, this one does not check read-only, so the message can change
      // even on read-only options.
      set
      {
        m_message = value;
      }
    }
  }

  #region PromptFileMessage implementation.

  #region Helper classes.
  
  /// <summary>
  /// Pairs a runtime class with an ExactMatch flag; both are public fields set by the constructor.
  /// </summary>
  internal class AllowedClass
  {
    public Boolean ExactMatch;
    public Teigha.Runtime.RXClass ClassToMatch;

    public AllowedClass(Teigha.Runtime.RXClass classToMatch, Boolean exactMatch)
    {
      ClassToMatch = classToMatch;
      ExactMatch = exactMatch;
    }
  }
  #endregion //Helper classes.

  /// <summary>
  /// Holds only the message and an optional initial file name; the save and open subclasses add
  /// nothing beyond their constructors.
  /// </summary>
  public abstract class PromptFileOptions
  {
    private string _message;
    private string _InitialFileName;

    public PromptFileOptions(String message)
    {
        _message = message;
    }

    public string InitialFileName
    {
        get
        {
            return _InitialFileName;
        }
        set
        {
            _InitialFileName = value;
        }
    }

  }

  /// <summary>
  /// Provides options for prompting the user for a file name and saving it.
  /// </summary>
  public class PromptSaveFileOptions : PromptFileOptions
  {
    public PromptSaveFileOptions(String message)
      : base(message)
    { }
  }

  /// <summary>
  /// Provides options for prompting the user for a file name and opening it.
  /// </summary>
  public class PromptOpenFileOptions : PromptFileOptions
  {
    public PromptOpenFileOptions(String message)
      : base(message)
    { }
  }
  #endregion //PromptFileMessage implementation.
}
