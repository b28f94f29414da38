/*
 * Keeps one process-wide stack of cleanup handlers and runs them when the application domain
 * unloads or the process exits; adding and running handlers share a single lock.
 */
#region Namespaces
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.ConstrainedExecution;
using System.Threading;
#endregion

namespace ModuleSupport
{
  internal class ModuleUninitializer : Stack
  {
    static object @lock;

    static internal ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockHeld = false;
      // Enter takes lockHeld by reference, so the finally block releases the lock only if it was
      // actually acquired.
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockHeld);
        // The delegate is prepared ahead for a constrained execution region, so invoking it during
        // shutdown needs no preparation at that time.
        RuntimeHelpers.PrepareDelegate(handler);
        Push((object)handler);
      }
      finally
      {
        if (lockHeld)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    [SecurityCritical]
    static ModuleUninitializer()
    {
      // The lock is created before the instance, so it exists before any handler can be added.
      @lock = new object();
      _ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      EventHandler sdu = new EventHandler(SingletonDomainUnload);
      AppDomain.CurrentDomain.DomainUnload += sdu;
      AppDomain.CurrentDomain.ProcessExit += sdu;
    }

    [PrePrepareMethod()]
    [SecurityCritical]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockHeld = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockHeld);
        IEnumerator handlers = GetEnumerator();
        try
        {
          // Stack enumeration yields the newest item first, so handlers run in reverse order of
          // registration: if A then B were added, B runs before A.
          while (handlers.MoveNext())
          {
            ((EventHandler)handlers.Current).Invoke(source, arguments);
          }
        }
        finally
        {
          IDisposable disposable = handlers as IDisposable;
          if (disposable != null)
          {
            disposable.Dispose();
          }
        }
      }
      finally
      {
        if (lockHeld)
        {
          Monitor.Exit(@lock);
        }
      }
    }
  }
}
