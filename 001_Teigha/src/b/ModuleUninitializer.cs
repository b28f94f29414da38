/*
 * A process-wide stack of cleanup handlers run when the application domain unloads or the process
 * exits. The singleton subscribes SingletonDomainUnload to both events when constructed.
 * AddHandler pushes under a shared lock, and the callback runs the handlers under that lock,
 * newest first.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace b
{
	internal class ModuleUninitializer : Stack
	{
		private static object @lock = new object();

		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		[System.Security.SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool flag = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// The ref flag becomes true only if the lock is actually taken, so the finally
				// block releases it only in that case.
				Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				// Prepares the delegate in advance so it can run inside the constrained region
				// during unload.
				RuntimeHelpers.PrepareDelegate(handler);
				base.Push(handler);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler value = new EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += value;
			AppDomain.CurrentDomain.ProcessExit += value;
		}

		[System.Security.SecurityCritical, PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool flag = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				IEnumerator enumerator = base.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						((EventHandler)enumerator.Current).Invoke(source, arguments);
					}
				}
				finally
				{
					IEnumerator enumerator2 = enumerator;
					IDisposable disposable = enumerator2 as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		/// <summary>
		/// An explicit static constructor, even an empty one, makes static fields initialize at
		/// first use of the type rather than possibly earlier.
		/// </summary>
		[System.Security.SecurityCritical]
		static ModuleUninitializer()
		{
		}
	}
}
