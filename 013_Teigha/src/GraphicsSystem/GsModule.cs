/*
 * Wraps a native graphics module and exposes three notifications as .NET events, each backed by
 * its own delegate field. The first subscriber to an event triggers addEvent for the matching
 * Events value, and removing the last one triggers removeEvent. Native registration therefore
 * lasts only while someone listens. The internal Fire methods raise the events with this module as
 * sender.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class GsModule : ImpModule
  {
    #region Fields
    unsafe OdMgGsReactor* m_reactor;
    #endregion
    #region Event handlers
    public event ViewWasCreatedEventHandler ViewWasCreated
    {
      add
      {
        // The null test comes before the += so addEvent runs only when the handler count goes from
        // none to one.
        if(m_pViewWasCreated == null)
          addEvent(Events.ViewCreated);
        m_pViewWasCreated += value;
      }
      remove
      {
        // The -= comes first, so the null test sees the field after the removal and removeEvent
        // runs once it is empty.
        m_pViewWasCreated -= value;
        if(m_pViewWasCreated == null)
          removeEvent(Events.ViewCreated);
      }
    }
    ViewWasCreatedEventHandler m_pViewWasCreated;


    public event ViewToBeDestroyedEventHandler ViewToBeDestroyed
    {
      add
      {
        if(m_pViewToBeDestroyed == null)
          addEvent(Events.ViewToBeDestroyed);
        m_pViewToBeDestroyed += value;
      }
      remove
      {
        m_pViewToBeDestroyed -= value;
        if(m_pViewToBeDestroyed == null)
          removeEvent(Events.ViewToBeDestroyed);
      }
    }
    ViewToBeDestroyedEventHandler m_pViewToBeDestroyed;


    public event GsToBeUnloadedEventHandler GsToBeUnloaded
    {
      add
      {
        if(m_pGsToBeUnloaded == null)
          addEvent(Events.GsToBeUnloaded);
        m_pGsToBeUnloaded += value;
      }
      remove
      {
        m_pGsToBeUnloaded -= value;
        if(m_pGsToBeUnloaded == null)
          removeEvent(Events.GsToBeUnloaded);
      }
    }
    GsToBeUnloadedEventHandler m_pGsToBeUnloaded;


    #endregion
    #region Fire events
    internal void FireViewWasCreated(ViewEventArgs args)
    {
      // Copying the delegate to a local first means a handler removed on another thread between
      // the check and the call cannot lead to invoking null.
      ViewWasCreatedEventHandler handlers = m_pViewWasCreated;
      if(handlers != null)
        handlers(this, args);
    }
    internal void FireViewToBeDestroyed(ViewEventArgs args)
    {
      ViewToBeDestroyedEventHandler handlers = m_pViewToBeDestroyed;
      if(handlers != null)
        handlers(this, args);
    }
    internal void FireGsToBeUnloaded(ModuleEventArgs args)
    {
      GsToBeUnloadedEventHandler handlers = m_pGsToBeUnloaded;
      if(handlers != null)
        handlers(this, args);
    }
    #endregion
    #region Wrappers
    internal unsafe OdGsModule* GetImpObj()
    {
      return (OdGsModule*)UnmanagedObject.ToPointer();
    }
    #endregion
    #region Constructors
    internal unsafe GsModule
    (
      System.IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
      : base(unmanagedPointer, autoDelete)
    {
      m_reactor = (OdMgGsReactor*)0;
      // fail is set to true only as the last step of the try, so if anything before it throws, the
      // finally block disposes the base wrapper and the exception propagates.
      bool fail = false;
      try
      {
        m_reactor = (OdMgGsReactor*)0;
        m_pViewWasCreated = null;
        m_pViewToBeDestroyed = null;
        m_pGsToBeUnloaded = null;
        fail = true;
      }
      finally
      {
        if(!fail)
          base.Dispose(true);
      }
    }
    #endregion
  }
}
