/*
 * Enumerates a symbol table's record ids over a native iterator that the table creates, optionally
 * skipping deleted records.
 */
using System;
using System.Collections;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial class SymbolTableEnumerator
  {
    internal SymbolTableEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      // Starts before the first record, so the first MoveNext reads the iterator's current
      // position instead of stepping past it.
      m_bBeforeFirst = true;
      m_bSkipDeleted = skipDeleted;
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }

    public unsafe ObjectId Current
    {
      get { return new ObjectId(TD_Db.odDbSymbolTableIterator_getRecordId(GetImpObj())); }
    }

    /// <summary>
    /// For a two-record table: the first call steps nothing and returns true, the second steps to
    /// record two and returns true, and the third steps to the end and returns false.
    /// </summary>
    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        TD_Db.odDbSymbolTableIterator_step(GetImpObj(), m_bSkipDeleted);
      return !TD_Db.odDbSymbolTableIterator_done(GetImpObj());
    }

    public unsafe void Reset()
    {
      m_bBeforeFirst = true;
      TD_Db.odDbSymbolTableIterator_start(GetImpObj(), m_bSkipDeleted);
    }
  }

  public abstract partial class SymbolTable
  {
    public unsafe SymbolTableEnumerator GetEnumerator()
    {
      return new SymbolTableEnumerator((IntPtr)TD_Db.odDbSymbolTable_newIterator(GetImpObj()), true, SkipDeleted);
    }
  }
}
