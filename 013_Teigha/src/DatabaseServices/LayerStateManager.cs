/*
 * Wraps a native layer state manager and exposes its notifications as eleven .NET events. Each
 * event has custom accessors that first combine or remove the handler on a public delegate field.
 * They then call reactorAddRef or reactorRelease with a value unique to that event, so every
 * subscription and unsubscription is reported to the reactor side. GetImpObj gives other wrapper
 * code typed access to the native object behind the RXObject handle.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Layer state manager.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdDbLayerStateManager")]
  public sealed partial class LayerStateManager : Teigha.Runtime.RXObject
  {
    #region Internal
    /// <summary>
    /// Casts the stored UnmanagedObject handle to the native manager type without any check or
    /// copy.
    /// </summary>
    internal unsafe OdDbLayerStateManager* GetImpObj() { return (OdDbLayerStateManager*)UnmanagedObject.ToPointer(); }

    /// <summary>
    /// Internal constructor; the pointer and the autoDelete flag are passed unchanged to the
    /// RXObject base.
    /// </summary>
    internal LayerStateManager(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    // Events

    private unsafe LayerStateManagerReactorImpl* m_pReactor;

    #endregion

    #region Properties

    /// <summary>
    /// Across these eleven events the values passed are the powers of two from 2 to 2048, one per
    /// event. Each add passes the same value as its matching remove, so a subscription and its
    /// removal stay paired.
    /// </summary>
    public event LayerStateEventHandler AbortLayerStateDelete
    {
      add
      {
        // The handler is added to the delegate chain before reactorAddRef runs, and removal
        // likewise updates the chain before reactorRelease.
        this.m_pAbortLayerStateDelete += value;
        this.reactorAddRef(2L);
      }
      remove
      {
        this.m_pAbortLayerStateDelete -= value;
        this.reactorRelease(2L);
      }
    }

    public event LayerStateRenameEventHandler AbortLayerStateRename
    {
      add
      {
        m_pAbortLayerStateRename += value;
        reactorAddRef(4L);
      }
      remove
      {
        m_pAbortLayerStateRename -= value;
        reactorRelease(4L);
      }
    }

    public event LayerStateEventHandler AbortLayerStateRestore
    {
      add
      {
        m_pAbortLayerStateRestore += value;
        reactorAddRef(8L);
      }
      remove
      {
        m_pAbortLayerStateRestore -= value;
        reactorRelease(8L);
      }
    }

    public event LayerStateEventHandler LayerStateCompareFailed
    {
      add
      {
        m_pLayerStateCompareFailed += value;
        reactorAddRef(16L);
      }
      remove
      {
        m_pLayerStateCompareFailed -= value;
        reactorRelease(16L);
      }
    }

    public event LayerStateEventHandler LayerStateCreated
    {
      add
      {
        m_pLayerStateCreated += value;
        reactorAddRef(32L);
      }
      remove
      {
        m_pLayerStateCreated -= value;
        reactorRelease(32L);
      }
    }

    /// <summary>
    /// This is the only event typed with LayerStateDeletedEventHandler; the rename-related events
    /// use LayerStateRenameEventHandler, and the rest use LayerStateEventHandler.
    /// </summary>
    public event LayerStateDeletedEventHandler LayerStateDeleted
    {
      add
      {
        m_pLayerStateDeleted += value;
        reactorAddRef(64L);
      }
      remove
      {
        m_pLayerStateDeleted -= value;
        reactorRelease(64L);
      }
    }

    public event LayerStateRenameEventHandler LayerStateRenamed
    {
      add
      {
        m_pLayerStateRenamed += value;
        reactorAddRef(128L);
      }
      remove
      {
        m_pLayerStateRenamed -= value;
        reactorRelease(128L);
      }
    }

    public event LayerStateEventHandler LayerStateRestored
    {
      add
      {
        m_pLayerStateRestored += value;
        reactorAddRef(256L);
      }
      remove
      {
        m_pLayerStateRestored -= value;
        reactorRelease(256L);
      }
    }

    public event LayerStateEventHandler LayerStateToBeDeleted
    {
      add
      {
        m_pLayerStateToBeDeleted += value;
        reactorAddRef(512L);
      }
      remove
      {
        m_pLayerStateToBeDeleted -= value;
        reactorRelease(512L);
      }
    }

    public event LayerStateRenameEventHandler LayerStateToBeRenamed
    {
      add
      {
        m_pLayerStateToBeRenamed += value;
        reactorAddRef(1024L);
      }
      remove
      {
        m_pLayerStateToBeRenamed -= value;
        reactorRelease(1024L);
      }
    }

    public event LayerStateEventHandler LayerStateToBeRestored
    {
      add
      {
        m_pLayerStateToBeRestored += value;
        reactorAddRef(2048L);
      }
      remove
      {
        m_pLayerStateToBeRestored -= value;
        reactorRelease(2048L);
      }
    }

    // Events properties

    public LayerStateEventHandler m_pAbortLayerStateDelete;
    /// <summary>
    /// These public delegate fields back the events above, one field per event. Each accessor
    /// changes exactly one field with += or -=, and a field is null while no handler is attached to
    /// it.
    /// </summary>
    public LayerStateRenameEventHandler m_pAbortLayerStateRename;
    public LayerStateEventHandler m_pAbortLayerStateRestore;
    public LayerStateEventHandler m_pLayerStateCompareFailed;
    public LayerStateEventHandler m_pLayerStateCreated;
    public LayerStateDeletedEventHandler m_pLayerStateDeleted;
    public LayerStateRenameEventHandler m_pLayerStateRenamed;
    public LayerStateEventHandler m_pLayerStateRestored;
    public LayerStateEventHandler m_pLayerStateToBeDeleted;
    public LayerStateRenameEventHandler m_pLayerStateToBeRenamed;
    public LayerStateEventHandler m_pLayerStateToBeRestored;
    #endregion
  }
}
