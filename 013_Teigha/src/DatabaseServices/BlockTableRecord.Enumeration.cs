/*
 * Appends entities to a block table record and walks the record's entity ids through a native
 * object iterator. The enumerator's first MoveNext does not step, so it reads the iterator's
 * starting position. Later calls step, skipping deleted objects when the flag taken from the
 * record is set.
 */
using System;
using System.Collections;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class BlockTableRecordEnumerator
  {
    internal BlockTableRecordEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      m_bBeforeFirst = true;
      m_bSkipDeleted = skipDeleted;
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }

    public unsafe ObjectId Current
    {
      get { return new ObjectId(TD_Db.odDbObjectIterator_objectId(GetImpObj())); }
    }

    public unsafe bool MoveNext()
    {
      // The first call only clears the flag, so the starting element is not skipped. An empty
      // record reports done at once, and MoveNext returns false.
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        TD_Db.odDbObjectIterator_step(GetImpObj(), m_bSkipDeleted);
      return !TD_Db.odDbObjectIterator_done(GetImpObj());
    }

    public unsafe void Reset()
    {
      m_bBeforeFirst = true;
      TD_Db.odDbObjectIterator_start(GetImpObj(), m_bSkipDeleted);
    }
  }

  public partial class BlockTableRecord
  {
    public unsafe ObjectId AppendEntity(Entity entity)
    {
      return new ObjectId(TD_Db.odDbBlockTableRecord_appendOdDbEntity(GetImpObj(), entity.GetImpObj()));
    }

    public unsafe BlockTableRecordEnumerator GetEnumerator()
    {
      // Passes the record's m_bSkipDeleted, which both stepping and Reset use. The enumerator is
      // created with autoDelete true.
      return new BlockTableRecordEnumerator((IntPtr)TD_Db.odDbBlockTableRecord_newIterator(GetImpObj()), true, m_bSkipDeleted);
    }

    /// <summary>
    /// Counts the BlockInsertionPoints handlers.
    /// </summary>
    static void IncrementInsPtHandlerCount()
    {
      m_nInsPtCount++;
    }

    static void DecrementInsPtHandlerCount()
    {
      m_nInsPtCount--;
    }
  }
}
