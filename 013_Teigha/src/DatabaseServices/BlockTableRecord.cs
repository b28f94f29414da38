/*
 * Wraps a native block table record in a managed object that can be enumerated and carries a
 * skip-deleted flag. Construction turns the flag on, and Copy carries it over to the new wrapper.
 * A static event lets handlers subscribe to block insertion point notifications. Its accessors
 * call the handler-count helpers around each change to the shared delegate.
 * raise_BlockInsertionPoints invokes whatever handlers are attached at that moment.
 */
using System;
using System.Collections;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbBlockTableRecord class.
  /// </summary>
  [Wrapper("AcDbBlockTableRecord")]
  public partial class BlockTableRecord : SymbolTableRecord, IEnumerable
  {
    static public readonly string ModelSpace = "*MODEL_SPACE";

    static public readonly string PaperSpace = "*PAPER_SPACE";

    internal unsafe OdDbBlockTableRecord* GetImpObj()
    {
      return (OdDbBlockTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    protected internal BlockTableRecord(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      try
      {
        // If anything here throws, the wrapper is disposed before the exception is rethrown.
        m_bSkipDeleted = true;
      }
      catch
      {
        Dispose(true);
        throw;
      }
    }

    #endregion

    static BlockInsertionPointsEventHandler m_blockInsertionPoints = null;
    public static event BlockInsertionPointsEventHandler BlockInsertionPoints
    {
      add
      {
        IncrementInsPtHandlerCount();  // increment counter BEFORE adding the event
        m_blockInsertionPoints += value;
      }
      remove
      {
        m_blockInsertionPoints -= value;
        DecrementInsPtHandlerCount(); // decrement counter AFTER removing the event
      }
    }

    static public void raise_BlockInsertionPoints(object sender, BlockInsertionPointsEventArgs arguments)
    {
      // A static event with no subscribers holds a null delegate, and invoking it would throw
      // NullReferenceException.
      if (m_blockInsertionPoints != null)
      {
        m_blockInsertionPoints(sender, arguments);
      }
    }

    static int m_nInsPtCount = 0;

    /// <summary>
    /// Creates a second managed wrapper over the same native pointer, with autoDelete set to true,
    /// and copies the skip-deleted flag so the new wrapper enumerates the same way.
    /// </summary>
    protected internal virtual unsafe BlockTableRecord Copy()
    {
      IntPtr unmanagedPointer = new IntPtr(GetImpObj());
      BlockTableRecord obj = (BlockTableRecord)RXObject.Create(unmanagedPointer, true);
      obj.m_bSkipDeleted = m_bSkipDeleted;
      return obj;
    }

    // IEnumerable member

    new protected virtual IEnumerator IEnumerable_GetEnumerator()
    {
      return GetEnumerator();
    }

    /// <summary>
    /// The explicit interface member goes through the protected virtual method so that a subclass
    /// can replace enumeration.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }

    /// <summary>
    /// Starts false but is set to true by the constructor; derived classes can only read it through
    /// SkipDeleted.
    /// </summary>
    bool m_bSkipDeleted = false;
    protected bool SkipDeleted
    {
      get
      {
        return m_bSkipDeleted;
      }
    }
  }
}
