/*
 * Holds one delegate field per object event and, for each, a raise method that invokes the handler
 * only when one is attached. It also holds a pointer to a native object reactor, which starts null
 * and is released on disposal. Both disposal paths end in ReleaseReactor: the explicit path goes
 * through ReleaseResources, and the other path calls it directly. Dispose() runs the explicit path
 * and then suppresses finalization.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public partial class DBObjectEventExtender : IDisposable
  {
    public unsafe DBObjectEventExtender() : base()
    {
      // Starts with no native reactor attached.
      this.m_pReactor = (OdMgObjectReactor*) null;
    }

    private void ReleaseResources()
    {
      this.ReleaseReactor();
    }

    [SpecialName()]
    public void raise_Cancelled(object sender, EventArgs e)
    {
      if (this.m_pCancelledEvent != null)
      {
        this.m_pCancelledEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_Copied(object sender, ObjectEventArgs e)
    {
      if (this.m_pCopiedEvent != null)
      {
        this.m_pCopiedEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_Erased(object sender, ObjectErasedEventArgs e)
    {
      if (this.m_pErasedEvent != null)
      {
        this.m_pErasedEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_Goodbye(object sender, EventArgs e)
    {
      if (this.m_pGoodbyeEvent != null)
      {
        this.m_pGoodbyeEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_Modified(object sender, EventArgs e)
    {
      if (this.m_pModifiedEvent != null)
      {
        this.m_pModifiedEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_ModifiedXData(object sender, EventArgs e)
    {
      if (this.m_pModifiedXDataEvent != null)
      {
        this.m_pModifiedXDataEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_ModifyUndone(object sender, EventArgs e)
    {
      if (this.m_pModifyUndoneEvent != null)
      {
        this.m_pModifyUndoneEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_ObjectClosed(object sender, ObjectClosedEventArgs e)
    {
      if (this.m_pObjectClosedEvent != null)
      {
        this.m_pObjectClosedEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_OpenedForModify(object sender, EventArgs e)
    {
      if (this.m_pOpenedForModifyEvent != null)
      {
        this.m_pOpenedForModifyEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_Reappended(object sender, EventArgs e)
    {
      if (this.m_pReappendedEvent != null)
      {
        this.m_pReappendedEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_SubObjectModified(object sender, ObjectEventArgs e)
    {
      if (this.m_pSubObjectModifiedEvent != null)
      {
        this.m_pSubObjectModifiedEvent(sender, e);
      }
    }

    [SpecialName()]
    public void raise_Unappended(object sender, EventArgs e)
    {
      if (this.m_pUnappendedEvent != null)
      {
        this.m_pUnappendedEvent(sender, e);
      }
    }

    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // With disposing false, only ReleaseReactor runs. With true, ReleaseResources runs, and it
      // makes that same single call.
      if (!disposing)
      {
        this.ReleaseReactor();
      }
      else
      {
        this.ReleaseResources();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Finalization is suppressed after the release so that any finalizer does not release the
      // reactor a second time.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Handler fields read by the raise methods. Each stays null until a handler is attached, and
    /// the matching raise method skips the call while it is null.
    /// </summary>
    private EventHandler m_pCancelledEvent;

    private ObjectEventHandler m_pCopiedEvent;

    private ObjectErasedEventHandler m_pErasedEvent;

    private EventHandler m_pGoodbyeEvent;

    private EventHandler m_pModifiedEvent;

    private EventHandler m_pModifiedXDataEvent;

    private EventHandler m_pModifyUndoneEvent;

    private ObjectClosedEventHandler m_pObjectClosedEvent;

    private EventHandler m_pOpenedForModifyEvent;

    private EventHandler m_pReappendedEvent;

    private ObjectEventHandler m_pSubObjectModifiedEvent;

    private EventHandler m_pUnappendedEvent;

    /// <summary>
    /// Native reactor pointer. It is null after construction and is passed to ReleaseReactor on
    /// both disposal paths.
    /// </summary>
    private unsafe OdMgObjectReactor* m_pReactor;
  }
}
