/*
 * Runs registered EventHandlers when the application domain unloads or the process exits. The
 * static constructor creates the lock before the single instance, and the instance's constructor
 * subscribes SingletonDomainUnload to both events. AddHandler pushes handlers under that lock.
 * Because the base class is a Stack, handlers run newest first.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;

using Teigha.Runtime;

#pragma warning disable 1591

namespace b
{
  internal class
  ModuleUninitializer : System.Collections.Stack
  {
      static object @lock;
      internal static ModuleUninitializer _ModuleUninitializer;
      [SecuritySafeCritical]
      internal void      
      AddHandler(EventHandler handler)      
      {
      bool num=false;RuntimeHelpers.PrepareConstrainedRegions();try
      {
      RuntimeHelpers.PrepareConstrainedRegions();Monitor.Enter(@lock,ref num);
      
      // This prepares the handler for a constrained execution region at registration time, rather
      // than during unload.
      RuntimeHelpers.PrepareDelegate((Delegate)(handler));
      
      Push((object)(handler));
      }
      finally
      {
        if(num)
        {Monitor.Exit(@lock);}
      }
      }
      [SecurityCritical]
      static ModuleUninitializer()      
      {
      @lock=new object();
      
      _ModuleUninitializer=new ModuleUninitializer();
      }      
      [SecuritySafeCritical]
      private  ModuleUninitializer()      
      {
      EventHandler eventHandler=new EventHandler(SingletonDomainUnload);
      
      AppDomain.CurrentDomain.DomainUnload += eventHandler;
      
      AppDomain.CurrentDomain.ProcessExit += eventHandler;
      }
      [PrePrepareMethod]
      [SecurityCritical]
      private void      
      SingletonDomainUnload(object source, EventArgs arguments)      
      {
      
      // Enumeration does not pop, so the stack keeps its handlers. An exception from one handler
      // ends the loop, and the finally blocks still dispose the enumerator and release the lock
      // only if it was taken.
      System.Collections.IEnumerator enumerator;bool lockTaken=false;RuntimeHelpers.PrepareConstrainedRegions();try
      {
      RuntimeHelpers.PrepareConstrainedRegions();Monitor.Enter(@lock,ref lockTaken);
      enumerator=GetEnumerator();try
      {
        while(enumerator.MoveNext())
        {((EventHandler)(enumerator.Current)).Invoke(source,arguments);}
      }
      finally
      {
        IDisposable disposable=enumerator as IDisposable;
        
        if(disposable != null)
        {disposable.Dispose();}
      }
      }
      finally
      {
        if(lockTaken)
        {Monitor.Exit(@lock);}
      }
      }
  }
}
