namespace Teigha.Runtime
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;

    using Teigha.Runtime;

    /// <summary>
    /// This abstract class represents the base class for all types 
    /// that wrap unmanaged code resources.
    /// </summary>
    public abstract class DisposableWrapper : MarshalByRefObject, IDisposable
    {
        #region Static factory method

        /// <summary>
        /// Creates an instance of the wrapped class
        /// </summary>
        /// <param name="type">The .NET type of the wrapped object.</param>
        /// <param name="unmanagedPointer">The native unmanaged pointer for the wrapped object.</param>
        /// <param name="autoDelete">
        /// A flag that specifies whether the wrapped object should be
        /// automatically deleted when the wrapped object is garbage collected.
        /// </param>
        /// <returns>The managed wrapped object.</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, bool autoDelete)
        {
            // ExactBinding with an IntPtr and a bool argument means the type needs a constructor
            // with exactly that signature, public or not. Otherwise CreateInstance throws. The
            // cast fails if the type does not derive from DisposableWrapper.
            return (DisposableWrapper)Activator.CreateInstance(
                type,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance | BindingFlags.ExactBinding,
                null,
                new object[] { unmanagedPointer, autoDelete },
                null);
        }

        #endregion

        #region Private fields
        /// <summary>
        /// Invariant: m_autoDelete is true exactly when this wrapper is registered for
        /// finalization. Attach and Detach keep the two in step.
        /// </summary>
        private bool m_autoDelete;
        private IntPtr nativePointer;                                           // The unmanaged pointer to native object
        #endregion

        #region Protected virtual abstract functions
        /// <summary>
        /// Deletes the unmanaged object.
        /// </summary>
        protected abstract void DeleteUnmanagedObject();
        #endregion

        #region Private functions

        private void OnDispose()
        {
            OnFinalize();
        }

        private void OnFinalize()
        {
            // The native object is deleted only while owned and still attached. Detach then clears
            // the pointer, so a second Dispose or finalizer pass does nothing.
            if (m_autoDelete && nativePointer != IntPtr.Zero)
            {
                DeleteUnmanagedObject();
            }
            Detach();
        }
        #endregion

        #region Internal functions
        internal void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Attaching is allowed only with a non-null pointer on a wrapper that is currently
            // detached. Re-attaching needs Detach first.
            if (unmanagedPointer == IntPtr.Zero || nativePointer == unmanagedPointer || nativePointer != IntPtr.Zero)
            {
                throw new InvalidOperationException();
            }
            else
            {
                nativePointer = unmanagedPointer;

                // Finalizer registration follows ownership. It is suppressed when leaving the
                // owned state and re-registered when entering it.
                if (m_autoDelete)
                {
                    // The wrapper is already tagged for finalization
                    if (!autoDelete)
                    {
                        GC.SuppressFinalize(this);
                    }
                }
                else
                {
                    // The wrapper is not tagged for finalization
                    if (autoDelete)
                    {
                        GC.ReRegisterForFinalize(this);
                    }
                }
                m_autoDelete = autoDelete;
                // Keeps this object reachable until the registration change and flag update are
                // complete.
                GC.KeepAlive(this);
            }
        }

        internal void Detach()
        {
            nativePointer = IntPtr.Zero;
            if (m_autoDelete)
            {
                GC.SuppressFinalize(this);
            }
            m_autoDelete = false;
            GC.KeepAlive(this);
        }
        #endregion

        #region Protected constructors and destructors
        /// <summary>
        /// DisposableWrapper class constructor
        /// </summary>
        /// <permission cref="System.Security.Permissions.SecurityPermission">
        /// SecurityAction.LinkDemand: Requires full trust for security callers.
        /// </permission>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            // A new object starts out registered for finalization, so the flag begins true to
            // match. Attach then suppresses the registration when autoDelete is false.
            m_autoDelete = true; // Detach() will set it to false
            Attach(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// DisposableWrapper class constructor
        /// </summary>
        protected DisposableWrapper()
        {
            m_autoDelete = true; // Detach() will set it to false            
            // Leaves the wrapper detached and unowned, so IsDisposed reports true until Attach is
            // called.
            Detach();
        }
        #endregion

        #region Public properties and operators

        /// <summary>
        /// AutoDelete property.
        /// </summary>
        public bool AutoDelete
        {
            get { return m_autoDelete; }
            internal set { m_autoDelete = value; }
        }

        /// <summary>
        /// IsDisposed property.
        /// </summary>
        /// <returns>
        /// True if and only if this wrapper has been disposed.
        /// </returns>
        public bool IsDisposed
        {
            // Detached and disposed are the same state. A wrapper built without a pointer reports
            // disposed before it is ever attached.
            get { return nativePointer == IntPtr.Zero; }
        }

        /// <summary>
        /// UnmanagedObject property.
        /// </summary>
        /// <returns>
        /// The wrapped native unmanaged object.
        /// </returns>
        public IntPtr UnmanagedObject
        {
            get { return nativePointer; }
        }

        /// <summary>
        /// Tests this DisposableWrapper for equality with another object.
        /// </summary>
        /// <param name="obj">Object to test for equality</param>
        public override bool Equals(System.Object obj)
        {
            DisposableWrapper disposableWrapper = obj as DisposableWrapper; // true only if 'obj' is a DisposableWrapper
            if (disposableWrapper == null)
            {
                return false;
            }

            GC.KeepAlive(this);
            // Identity is the native pointer. Two wrappers over one native object are equal, and
            // any two detached wrappers are equal because both hold zero.
            return ((IntPtr)nativePointer == disposableWrapper.nativePointer);
        }

        /// <summary>
        /// Returns a hash code for this DisposableWrapper.
        /// </summary>
        public override int GetHashCode()
        {
            GC.KeepAlive(this);
            // Consistent with Equals, this hash changes after Dispose or Attach. A wrapper must
            // not be detached or re-attached while it serves as a hash key.
            return nativePointer.GetHashCode();
        }

        /// <summary>
        /// Is operator.
        /// </summary>
        /// <param name="a">wrapper A.</param>
        /// <param name="b">wrapper B.</param>
        /// <returns>True if and only if (a and b refer to the same object) or (a is null and b is null)</returns>
        public static bool operator ==(DisposableWrapper a, DisposableWrapper b)
        {
            // The cast to object keeps the null test from recursing into this operator.
            if ((object)a != null)
            {
                return a.Equals(b);
            }
            else
            {
                return ((object)b == null);
            }
        }

        /// <summary>
        /// Is not operator.
        /// </summary>
        /// <param name="a">wrapper A.</param>
        /// <param name="b">wrapper B.</param>
        /// <returns>True if and only if a and b do not refer to the same object</returns>
        public static bool operator !=(DisposableWrapper a, DisposableWrapper b)
        {
            return !(a == b);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Dispose is called to destroy the item, releasing its
        /// unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// true if being disposed by user code, false if being
        /// disposed by the garbage collector.
        /// </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {

            // Both paths end in OnFinalize, so disposing and finalizing release the native object
            // the same way.
            if (disposing)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                OnDispose();
            }
            else
            {
                // Release the unmanaged resources.
                OnFinalize();
            }
        }

        /// <overloads>
        /// This method is called to destroy the object.
        /// </overloads>
        /// <summary>
        /// Disposes this DisposableWrapper.
        /// </summary>
        public void Dispose()
        {
            // Dispose of the managed and unmanaged resources.
            Dispose(true);
            // Tell the GC that the Finalize process no longer needs
            // to be run for this object.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
