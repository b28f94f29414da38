/*
 * Sets up and guards two lists of parameterless function pointers, one kept in other Module1
 * fields and one for the application domain. Each init routine runs PrepareAtExitState first, then
 * allocates a 256-byte unmanaged block, stores its encoded address as both the begin and the end
 * of the list, so the list starts empty, and records a capacity of 32. A shared count and a
 * monitor lock coordinate access. ResolveMethodFunctionPointer turns a method token into a native
 * entry point.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

internal partial class Module1
{
    /// <summary>
    /// Next free slot; equals the begin pointer while the list is empty.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    static unsafe internal delegate*<void>* __onexitend_app_domain = null;
    /// <summary>
    /// Shared count; DecrementAtExitCount calls ambq when it reaches zero.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    static unsafe internal int AtExitCount = 0;
    /// <summary>
    /// Capacity in entries, not bytes: 32 eight-byte pointers fill the 256 bytes allocated at init.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    static unsafe internal ulong __exit_list_size_app_domain = 0;
    [FixedAddressValueTypeAttribute()]
    static unsafe internal delegate*<void>* __onexitbegin_app_domain = null;

    #region Encode Pointer implementation
    /// <summary>
    /// Windows API that encodes a pointer, so the stored list addresses need DecodePointer before
    /// they can be dereferenced.
    /// </summary>
    [DllImport("kernel32")]
    [SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);
    #endregion
    #region At-exit count
    [DebuggerStepThrough]
    [SecurityCritical]
    static internal void DecrementAtExitCount()
    {
        AtExitCount--;
        // ambq runs only when the decrement lands exactly on zero; a count already at zero goes
        // negative without calling it.
        if (AtExitCount == 0)
        {
            ambq();
        }
    }
    #endregion
    #region Auto-lock implementation
    [SecurityCritical]
    [DebuggerStepThrough]
    static internal void EnterAtExitLock()
    {
        System.Threading.Monitor.Enter(ambp());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    static internal void ExitAtExitLock()
    {
        // Must pair with an earlier Enter on the same thread, or Monitor.Exit throws
        // SynchronizationLockException.
        System.Threading.Monitor.Exit(ambp());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    static internal bool TryEnterAtExitLock()
    {
        bool locked = false;
        // The lock is taken only when ambr() is true; the result tells the caller whether a
        // matching release is due.
        if (ambr())
        {
            EnterAtExitLock();
            locked = true;
        }
        return locked;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    static internal bool TryExitAtExitLock()
    {
        bool unlocked = false;
        if (ambr())
        {
            ExitAtExitLock();
            unlocked = true;
        }
        return unlocked;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    static internal bool PrepareAtExitState()
    {
        // ambs runs before ambr is read, so the returned flag reflects the state after it.
        ambs();
        return ambr();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    static internal void ReleaseAtExitReference()
    {
        DecrementAtExitCount();
    }
    #endregion
    #region _initatexit_m
    [DebuggerStepThrough]
    [SecurityCritical]
    static internal unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = default(int);
        // When preparation fails, nothing is allocated and 0 is returned.
        if (PrepareAtExitState() == flag)
        {
            IntPtr exitList = Marshal.AllocHGlobal(256);
            xzq = ((delegate*<void>*)EncodePointer(exitList.ToPointer()));
            xzu = xzq;
            xzr = 32;
            result = 1;
        }
        return result;
    }
    #endregion
    #region _initatexit_app_domain
    [DebuggerStepThrough]
    [SecurityCritical]
    static internal unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (PrepareAtExitState() == flag)
        {
            IntPtr exitList = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = ((delegate*<void>*)EncodePointer(exitList.ToPointer()));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        // Returns 1 even when setup was skipped, unlike _initatexit_m, which returns 0 then.
        return 1;
    }
    #endregion

    // Helper functions

    [DebuggerStepThrough]
    static internal ModuleHandle GetCurrentModuleHandle()
    {
        System.Reflection.Module module = typeof(ThisModule).Module;
        return module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    static internal unsafe delegate*<void*> ResolveMethodFunctionPointer(delegate*<void*> methodToken)
    {
        IntPtr functionPointer;
        RuntimeMethodHandle methodHandle;
        ModuleHandle moduleHandle = GetCurrentModuleHandle();
        // The pointer value carries a metadata token, resolved against the module defining
        // ThisModule; the resulting handle yields the method's native entry point.
        methodHandle = moduleHandle.ResolveMethodHandle((int)((nint)methodToken));
        functionPointer = methodHandle.GetFunctionPointer();
        return ((delegate*<void*>)functionPointer.ToPointer());
    }
}
