/*
 * Exposes the runtime dynamic linker as a managed object. Its application-state queries are fixed
 * stubs, and its module load and unload notifications appear as six .NET events. Each event keeps
 * its own private delegate. The first subscription calls addEvent and removing the last handler
 * calls removeEvent, so registration follows the handler count rather than each subscriber. The
 * internal Fire methods raise the events, each invoking the current handler list with this linker
 * as sender.
 */
using System;
using System.Runtime.InteropServices;


namespace Teigha.Runtime
{
    [Wrapper("AcRxDynamicLinker")]
    public sealed partial class DynamicLinker : RXObject
    {
        // OdRxDynamicLinker* GetImpObj()
        internal unsafe OdRxDynamicLinker* GetImpObj()
        {
            return (OdRxDynamicLinker*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// None of the busy, locked or MDI-aware queries consult module state; each returns false
        /// for any moduleName, null included.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAppBusy(string moduleName)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsApplicationLocked(string moduleName)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAppMdiAware(string moduleName)
        {
            return false;
        }

        /// <summary>
        /// Both arguments are ignored, so a later IsAppBusy still reports false.
        /// </summary>
        public void SetAppBusy(string moduleName, [MarshalAs(UnmanagedType.U1)] bool busyFlag)
        {
        }

        public string ProductKey
        {
            get
            {
                // The product key is a constant, and no native lookup is made.
                return "Teigha";
            }
        }

        public int ProductLcid
        {
            get
            {
                return 0;
            }
        }
        internal DynamicLinker(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Backing delegates for the events below. Null means the event has no subscribers, which
        /// is the state the add and remove accessors test.
        /// </summary>
        private ModuleLoadAbortedEventHandler m_pModuleLoadAborted;
        private ModuleLoadedEventHandler m_pModuleLoaded;
        private ModuleLoadingEventHandler m_pModuleLoading;
        private ModuleUnloadAbortedEventHandler m_pModuleUnloadAborted;
        private ModuleUnloadedEventHandler m_pModuleUnloaded;
        private ModuleUnloadingEventHandler m_pModuleUnloading;

        private unsafe OdMgDynamicLinkerReactor* m_reactor;

        public event ModuleLoadAbortedEventHandler ModuleLoadAborted
        {
            add
            {
                // This check comes before the handler is combined, so addEvent runs only on the
                // change from no handlers to one.
                if (m_pModuleLoadAborted == null)
                    addEvent(2);
                m_pModuleLoadAborted += value;
            }
            remove
            {
                m_pModuleLoadAborted -= value;
                // This check comes after the handler is removed, so removeEvent runs once the last
                // handler is gone.
                if (m_pModuleLoadAborted == null)
                    removeEvent(2);
            }
        }
        internal void FireModuleLoadAborted(DynamicLinkerEventArgs e)
        {
            // Copying the delegate to a local first stops a concurrent unsubscribe from nulling it
            // between the check and the call.
            ModuleLoadAbortedEventHandler handler = m_pModuleLoadAborted;
            if (handler != null)
                handler(this, e);
        }

        public event ModuleLoadedEventHandler ModuleLoaded
        {
            add
            {
                // Same first-subscriber rule as ModuleLoadAborted, applied to this event's own
                // delegate.
                if (m_pModuleLoaded == null)
                    addEvent(2);
                m_pModuleLoaded += value;
            }
            remove
            {
                m_pModuleLoaded -= value;
                if (m_pModuleLoaded == null)
                    removeEvent(2);
            }
        }
        internal void FireModuleLoaded(DynamicLinkerEventArgs e)
        {
            // A handler that throws stops the handlers after it in the list, and the exception
            // reaches whoever called this method.
            ModuleLoadedEventHandler handler = m_pModuleLoaded;
            if (handler != null)
                handler(this, e);
        }

        public event ModuleLoadingEventHandler ModuleLoading
        {
            add
            {
                if (m_pModuleLoading == null)
                    addEvent(2);
                // Handlers are combined in subscription order and run in that order when the event
                // is fired.
                m_pModuleLoading += value;
            }
            remove
            {
                m_pModuleLoading -= value;
                if (m_pModuleLoading == null)
                    removeEvent(2);
            }
        }
        internal void FireModuleLoading(DynamicLinkerEventArgs e)
        {
            ModuleLoadingEventHandler handler = m_pModuleLoading;
            if (handler != null)
                handler(this, e);
        }

        public event ModuleUnloadAbortedEventHandler ModuleUnloadAborted
        {
            add
            {
                if (m_pModuleUnloadAborted == null)
                    addEvent(2);
                m_pModuleUnloadAborted += value;
            }
            remove
            {
                m_pModuleUnloadAborted -= value;
                if (m_pModuleUnloadAborted == null)
                    removeEvent(2);
            }
        }
        internal void FireModuleUnloadAborted(DynamicLinkerEventArgs e)
        {
            ModuleUnloadAbortedEventHandler handler = m_pModuleUnloadAborted;
            if (handler != null)
                handler(this, e);
        }

        public event ModuleUnloadedEventHandler ModuleUnloaded
        {
            add
            {
                // Only the first handler for ModuleUnloaded reaches addEvent; later subscriptions
                // just extend the delegate.
                if (m_pModuleUnloaded == null)
                    addEvent(2);
                m_pModuleUnloaded += value;
            }
            remove
            {
                m_pModuleUnloaded -= value;
                // Mirrors the add accessor, so the subscribe and unsubscribe calls for this event
                // stay paired.
                if (m_pModuleUnloaded == null)
                    removeEvent(2);
            }
        }
        internal void FireModuleUnloaded(DynamicLinkerEventArgs e)
        {
            ModuleUnloadedEventHandler handler = m_pModuleUnloaded;
            if (handler != null)
                handler(this, e);
        }

        public event ModuleUnloadingEventHandler ModuleUnloading
        {
            add
            {
                // As with the other events, only the change from null to non-null calls addEvent.
                if (m_pModuleUnloading == null)
                    addEvent(2);
                m_pModuleUnloading += value;
            }
            remove
            {
                m_pModuleUnloading -= value;
                if (m_pModuleUnloading == null)
                    removeEvent(2);
            }
        }
        internal void FireModuleUnloading(DynamicLinkerEventArgs e)
        {
            // The sender is always this linker instance, and the event args are passed on from the
            // caller unchanged.
            ModuleUnloadingEventHandler handler = m_pModuleUnloading;
            if (handler != null)
                handler(this, e);
        }
    }
}
