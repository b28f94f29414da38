/*
 * Wrappers for a native block table, its record iterator and a graph node; each exposes its
 * unmanaged handle through a GetImpObj cast, and the table's string indexer queries the native
 * table directly.
 */
#region Using directives

using System;
using System.Collections;
using Teigha.Geometry;
using Teigha.Runtime;

#endregion

namespace Teigha.DatabaseServices
{

  [Wrapper( "AcDbBlockTable" )]
  public class BlockTable : SymbolTable, IEnumerable
  {
    internal BlockTable( IntPtr unmanagedPointer, bool autoDelete )
      : base( unmanagedPointer, autoDelete )
    { }

    /// <summary>
    /// Each read passes the native table pointer and the key to the native lookup and wraps the
    /// returned id in a new ObjectId.
    /// </summary>
    public unsafe ObjectId this[string key]
    {
      get { return new ObjectId(TD_Db.odDbBlockTable_getAt(GetImpObj(), key)); }
    }
  }

  [Wrapper( "OdDbObjectIterator" )]
  public sealed partial class BlockTableRecordEnumerator : DisposableWrapper, IEnumerator
  {
    //DOM-IGNORE-BEGIN
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbObjectIterator* GetImpObj()
    {
      return ( OdDbObjectIterator* )( this.UnmanagedObject.ToPointer() );
    }

    /// <summary>
    /// The non-generic interface member forwards to the typed Current.
    /// </summary>
    object IEnumerator.Current
    {
      get { return Current; }
    }


    //DOM-IGNORE-END
  }
  [Wrapper( "OdDbGraphNode" )]
  public class GraphNode : DisposableWrapper
  {
    internal unsafe OdDbGraphNode* GetImpObj()
    {
      return ( OdDbGraphNode* )( this.UnmanagedObject.ToPointer() );
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }
  }
}
