/*
 * Exposes twelve object events, each stored in its own delegate field, and manages one native
 * reactor that raises them. OnAdd attaches the reactor to an object the first time it is called.
 * OnRemove detaches it only once every event field is null, so callers unsubscribe their handler
 * first and then call OnRemove.
 */
using System;

namespace Teigha.DatabaseServices
{
  public partial class DBObjectEventExtender
  {
    public event EventHandler Cancelled
    {
      // += and -= combine delegates, so removing a handler that was never added leaves the field
      // unchanged.
      add { m_pCancelledEvent += value; }
      remove { m_pCancelledEvent -= value; }
    }

    public event ObjectEventHandler Copied
    {
      add { m_pCopiedEvent += value; }
      remove { m_pCopiedEvent -= value; }
    }

    public event ObjectErasedEventHandler Erased
    {
      add { m_pErasedEvent += value; }
      remove { m_pErasedEvent -= value; }
    }

    public event EventHandler Goodbye
    {
      add { m_pGoodbyeEvent += value; }
      remove { m_pGoodbyeEvent -= value; }
    }

    public event EventHandler Modified
    {
      add { m_pModifiedEvent += value; }
      remove { m_pModifiedEvent -= value; }
    }

    public event EventHandler ModifiedXData
    {
      add { m_pModifiedXDataEvent += value; }
      remove { m_pModifiedXDataEvent -= value; }
    }

    public event EventHandler ModifyUndone
    {
      add { m_pModifyUndoneEvent += value; }
      remove { m_pModifyUndoneEvent -= value; }
    }

    public event ObjectClosedEventHandler ObjectClosed
    {
      add { m_pObjectClosedEvent += value; }
      remove { m_pObjectClosedEvent -= value; }
    }

    public event EventHandler OpenedForModify
    {
      add { m_pOpenedForModifyEvent += value; }
      remove { m_pOpenedForModifyEvent -= value; }
    }

    public event EventHandler Reappended
    {
      add { m_pReappendedEvent += value; }
      remove { m_pReappendedEvent -= value; }
    }

    public event ObjectEventHandler SubObjectModified
    {
      add { m_pSubObjectModifiedEvent += value; }
      remove { m_pSubObjectModifiedEvent -= value; }
    }

    public event EventHandler Unappended
    {
      add { m_pUnappendedEvent += value; }
      remove { m_pUnappendedEvent -= value; }
    }

    /// <summary>
    /// Attaches the native reactor that raises these events to the object, once.
    /// </summary>
    public unsafe void OnAdd(DBObject obj)
    {
      // m_pReactor holds the one attached reactor. While it is set, a later OnAdd, even for
      // another object, attaches nothing.
      if (m_pReactor == null)
        m_pReactor = TD_Db.odMgObjectReactor_attach(obj.GetImpObj(), this);
    }

    /// <summary>
    /// Detaches the reactor when no handler is left.
    /// </summary>
    public unsafe void OnRemove(DBObject obj)
    {
      // All twelve fields are checked; a single remaining handler on any event keeps the reactor
      // attached.
      if (m_pCancelledEvent == null && m_pCopiedEvent == null && m_pErasedEvent == null && m_pGoodbyeEvent == null
          && m_pModifiedEvent == null && m_pModifiedXDataEvent == null && m_pModifyUndoneEvent == null
          && m_pObjectClosedEvent == null && m_pOpenedForModifyEvent == null && m_pReappendedEvent == null
          && m_pSubObjectModifiedEvent == null && m_pUnappendedEvent == null)
        ReleaseReactor();
    }

    private unsafe void ReleaseReactor()
    {
      // Clearing m_pReactor after detaching makes repeated calls do nothing and lets a later OnAdd
      // attach again.
      if (m_pReactor != null)
      {
        TD_Db.odMgObjectReactor_detach(m_pReactor);
        m_pReactor = null;
      }
    }
  }
}
