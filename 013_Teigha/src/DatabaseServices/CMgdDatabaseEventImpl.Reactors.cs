namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections.Generic;

  unsafe internal sealed partial class CMgdDatabaseEventImpl
  {
    private static Dictionary<IntPtr, CMgdDatabaseEventImpl> s_impls = new Dictionary<IntPtr, CMgdDatabaseEventImpl>();
    private Dictionary<long, int> m_eventRefs = new Dictionary<long, int>();
    private Dictionary<long, int> m_dbRefs = new Dictionary<long, int>();

    /// <summary>
    /// The one event relay of a database; null for a database without a native object.
    /// </summary>
    internal static CMgdDatabaseEventImpl GetOrCreateEventImpl(OdDbDatabase* db)
    {
      if (db == null)
        return null;
      lock (s_impls)
      {
        CMgdDatabaseEventImpl impl;
        if (!s_impls.TryGetValue((IntPtr)db, out impl))
        {
          impl = new CMgdDatabaseEventImpl(db);
          s_impls[(IntPtr)db] = impl;
        }
        return impl;
      }
    }

    /// <summary>
    /// Counts a handler of the events in mask; the native event reactor is attached while any is counted.
    /// </summary>
    private void eventReactorAddRef(long mask)
    {
      if (m_pUnmgd == null)
        m_pUnmgd = TD_Db.cUnMgdDatabaseEventImpl_attach(m_db, this);
      AddRef(m_eventRefs, mask);
    }

    private void eventReactorRelease(long mask)
    {
      if (Release(m_eventRefs, mask) && m_pUnmgd != null)
      {
        TD_Db.cUnMgdDatabaseEventImpl_detach(m_db, m_pUnmgd);
        m_pUnmgd = null;
      }
    }

    private void dbReactorAddRef(long mask)
    {
      if (m_dbReactor == null)
        m_dbReactor = TD_Db.cDatabaseReactorImpl_attach(m_db, this);
      AddRef(m_dbRefs, mask);
    }

    private void dbReactorRelease(long mask)
    {
      if (Release(m_dbRefs, mask) && m_dbReactor != null)
      {
        TD_Db.cDatabaseReactorImpl_detach(m_db, m_dbReactor);
        m_dbReactor = null;
      }
    }

    private static void AddRef(Dictionary<long, int> refs, long mask)
    {
      int count;
      refs.TryGetValue(mask, out count);
      refs[mask] = count + 1;
    }

    /// <summary>
    /// Drops one count of mask, or every count for AllEvents; true when none is left.
    /// </summary>
    private static bool Release(Dictionary<long, int> refs, long mask)
    {
      int count;
      if (mask == AllEvents)
        refs.Clear();
      else if (refs.TryGetValue(mask, out count))
      {
        if (count > 1)
          refs[mask] = count - 1;
        else
          refs.Remove(mask);
      }
      return refs.Count == 0;
    }
  }
}
