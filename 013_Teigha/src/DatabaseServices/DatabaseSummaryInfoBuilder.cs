/*
 * Edits a DatabaseSummaryInfo in place. The text properties read and write fields of the wrapped
 * value. Custom properties come either through the dictionary stored on the value or through a
 * separate legacy StringDictionary. ToDatabaseSummaryInfo merges the legacy entries into the
 * value's dictionary and returns the same wrapped instance. The builder therefore needs a non-null
 * value before any property or the merge is used.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Teigha.DatabaseServices
{
  public class DatabaseSummaryInfoBuilder
  {
    /// <summary>
    /// Created only on the first read of CustomProperties. While it is null, ToDatabaseSummaryInfo
    /// skips the merge.
    /// </summary>
    private StringDictionary m_legacy;
    private DatabaseSummaryInfo m_value;

    public DatabaseSummaryInfoBuilder(DatabaseSummaryInfo value)
    {
      this.m_value = value;
    }

    public DatabaseSummaryInfoBuilder()
    {
      // Leaves m_value null, and every property and the legacy merge dereference it.
      this.m_value = (DatabaseSummaryInfo) null;
    }

    public DatabaseSummaryInfo ToDatabaseSummaryInfo()
    {
      if (this.m_legacy != null)
      {
        if (this.m_value.m_custom == null)
          this.m_value.m_custom = new Dictionary<string, string>();
        IEnumerator enumerator = this.m_legacy.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            DictionaryEntry current = (DictionaryEntry) enumerator.Current;
            // A legacy entry overwrites a custom entry with the same key. StringDictionary stores
            // keys in lower case, so a legacy key "Client" lands as "client" and does not replace
            // an existing "Client".
            this.m_value.m_custom[(string) current.Key] = (string) current.Value;
          }
        }
        finally
        {
          if (enumerator is System.IDisposable disposable)
            disposable.Dispose();
        }
      }
      // Returns the builder's own instance, not a copy. Later edits through the builder still
      // change it, and a second call merges the legacy entries again.
      return this.m_value;
    }

    public string Author
    {
      get
      {
        return this.m_value.m_author;
      }
      set
      {
        this.m_value.m_author = value;
      }
    }

    public string Comments
    {
      get
      {
        return this.m_value.m_comments;
      }
      set
      {
        this.m_value.m_comments = value;
      }
    }

    public string HyperlinkBase
    {
      get
      {
        return this.m_value.m_hyperlinkBase;
      }
      set
      {
        this.m_value.m_hyperlinkBase = value;
      }
    }

    public string Keywords
    {
      get
      {
        return this.m_value.m_keywords;
      }
      set
      {
        this.m_value.m_keywords = value;
      }
    }

    public string LastSavedBy
    {
      get
      {
        return this.m_value.m_lastSavedBy;
      }
      set
      {
        this.m_value.m_lastSavedBy = value;
      }
    }

    public string RevisionNumber
    {
      get
      {
        return this.m_value.m_revisionNumber;
      }
      set
      {
        this.m_value.m_revisionNumber = value;
      }
    }

    public string Subject
    {
      get
      {
        return this.m_value.m_subject;
      }
      set
      {
        this.m_value.m_subject = value;
      }
    }

    public string Title
    {
      get
      {
        return this.m_value.m_title;
      }
      set
      {
        this.m_value.m_title = value;
      }
    }

    [System.Obsolete("Use CustomPropertyTable instead", false)]
    public StringDictionary CustomProperties
    {
      get
      {
        if (this.m_legacy == null)
          this.m_legacy = new StringDictionary();
        return this.m_legacy;
      }
    }

    public IDictionary CustomPropertyTable
    {
      get
      {
        // Creates the dictionary on demand, shared with ToDatabaseSummaryInfo. The returned
        // IDictionary is the live dictionary, so additions go straight into the value.
        if (this.m_value.m_custom == null)
          this.m_value.m_custom = new Dictionary<string, string>();
        return (IDictionary) this.m_value.m_custom;
      }
    }
  }
}
