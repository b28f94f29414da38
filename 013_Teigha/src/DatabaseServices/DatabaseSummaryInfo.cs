/*
 * Value type holding a drawing's summary strings and an optional custom name/value dictionary.
 * Equality compares every string ordinally and the dictionaries by content, the hash stays
 * consistent with that equality, and ToString renders all fields as one parenthesised list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Teigha.Runtime;


namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDatabaseSummaryInfo")]
  public partial struct DatabaseSummaryInfo
  {
    internal string m_title;
    internal string m_subject;
    internal string m_author;
    internal string m_keywords;
    internal string m_comments;
    internal string m_lastSavedBy;
    internal string m_revisionNumber;
    internal string m_hyperlinkBase;
    /// <summary>
    /// May be null; every reader below treats null as having no custom properties.
    /// </summary>
    internal Dictionary<string, string> m_custom;

    internal static DatabaseSummaryInfo CopyFromUnmanagedObject(
      IntPtr /*OdDbDatabaseSummaryInfo*/ unmanagedPointer)
    {
      DatabaseSummaryInfo dsi = new DatabaseSummaryInfo(unmanagedPointer);

      return dsi;
    }

    /// <summary>
    /// Null and null count as equal, null and non-null do not; otherwise both need the same count
    /// and every key of a must map in b to an ordinally equal value, so {x:"1"} and {x:"1 "}
    /// differ.
    /// </summary>
    private static bool EqualCustom(Dictionary<string, string> a, Dictionary<string, string> b)
    {
      if ((a == null) != (b == null)) return false;
      if (a != null || b != null)
      {
        if (a.Count != b.Count)
          return false;
        foreach (KeyValuePair<string, string> valuePair in a)
        {
          if (!b.ContainsKey(valuePair.Key))
            return false;
          if (string.CompareOrdinal(b[valuePair.Key], valuePair.Value) != 0)
            return false;
        }
      }
      return true;
    }

    public override bool Equals(object obj)
    {
      if (!(obj is DatabaseSummaryInfo))
        return false;
      DatabaseSummaryInfo dsw = (DatabaseSummaryInfo)obj;
      return this == dsw;
    }

    /// <summary>
    /// Starts at 17 and folds each string in as h*31+hash, with null as 0, then only the custom
    /// dictionary's count, so equal values always hash alike while dictionaries differing only in
    /// content collide.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int h = 17;
        foreach (string s in new string[] { m_title, m_subject, m_author, m_keywords, m_comments,
                                            m_lastSavedBy, m_revisionNumber, m_hyperlinkBase })
          h = h * 31 + (s == null ? 0 : s.GetHashCode());
        if (m_custom != null)
          h = h * 31 + m_custom.Count;
        return h;
      }
    }

    /// <summary>
    /// CompareOrdinal returns 0 for two nulls, so null matches null but null and an empty string do
    /// not match.
    /// </summary>
    public static bool operator ==(DatabaseSummaryInfo a, DatabaseSummaryInfo b)
    {
      return string.CompareOrdinal(a.m_title, b.m_title) == 0
        && string.CompareOrdinal(a.m_subject, b.m_subject) == 0
        && string.CompareOrdinal(a.m_author, b.m_author) == 0
        && string.CompareOrdinal(a.m_keywords, b.m_keywords) == 0
        && string.CompareOrdinal(a.m_comments, b.m_comments) == 0
        && string.CompareOrdinal(a.m_lastSavedBy, b.m_lastSavedBy) == 0
        && string.CompareOrdinal(a.m_revisionNumber, b.m_revisionNumber) == 0
        && string.CompareOrdinal(a.m_hyperlinkBase, b.m_hyperlinkBase) == 0
        && EqualCustom(a.m_custom, b.m_custom);
    }

    public static bool operator !=(DatabaseSummaryInfo a, DatabaseSummaryInfo b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Builds "(title,...,hyperlinkBase(" then one "(key,value)" per custom entry and a closing
    /// "))"; null fields format as empty text, so title "A", other fields null and one entry k=v
    /// yield "(A,,,,,,,((k,v)))".
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      object[] values =
            {
                m_title, m_subject, m_author, m_keywords, m_comments,
                m_lastSavedBy, m_revisionNumber, m_hyperlinkBase
            };
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat(provider, "({0},{1},{2},{3},{4},{5},{6},{7}(",
                      values);
      // The two-slot array is reused for every entry because AppendFormat has read it before the
      // next overwrite.
      string[] pairVals = new string[2];
      Dictionary<string, string> custom = m_custom;
      if (custom != null)
      {
        foreach(KeyValuePair<string, string> valuePair in custom)
        {
          pairVals[0] = valuePair.Key;
          pairVals[1] = valuePair.Value;
          sb.AppendFormat(provider, "({0},{1})", pairVals);
        }
      }
      sb.Append("))");
      return sb.ToString();
    }

    public override string ToString()
    {
      return this.ToString(null);
    }

    public string Title { get { return m_title; } }

    public string Author { get { return m_author; } }

    public string Comments { get { return m_comments; } }

    public string HyperlinkBase { get { return m_hyperlinkBase; } }

    public string Keywords { get { return m_keywords; } }

    public string LastSavedBy { get { return m_lastSavedBy; } }

    public string RevisionNumber { get { return m_revisionNumber; } }

    public string Subject { get { return m_subject; } }

    /// <summary>
    /// Returns null rather than an empty enumerator when there is no custom dictionary.
    /// </summary>
    public IDictionaryEnumerator CustomProperties
    {
      get
      {
        Dictionary<string, string> custom = m_custom;
        return (custom != null) ? (IDictionaryEnumerator)custom.GetEnumerator() : null;
      }
    }

  }
}
