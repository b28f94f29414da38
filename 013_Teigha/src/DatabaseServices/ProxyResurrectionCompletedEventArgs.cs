/*
 * Event data for a finished proxy resurrection: the affected object ids and an application name.
 * Both are set by the internal constructor and exposed read-only, and Ids returns the stored
 * collection itself rather than a copy.
 */
using System;

namespace Teigha.DatabaseServices
{
  public sealed class ProxyResurrectionCompletedEventArgs : EventArgs
  {
    private string m_applicationname;
    private ObjectIdCollection m_ids;

    internal ProxyResurrectionCompletedEventArgs(
      ObjectIdCollection ids,
      string applicationname)
    {
      this.m_ids = ids;
      this.m_applicationname = applicationname;
    }

    public string ApplicationName
    {
      get
      {
        return this.m_applicationname;
      }
    }

    public ObjectIdCollection Ids
    {
      get
      {
        return this.m_ids;
      }
    }
  }
}
