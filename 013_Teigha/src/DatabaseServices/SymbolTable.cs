/*
 * Base wrappers for native symbol tables, their records and iterators; each casts its unmanaged
 * handle to the matching native type. SymbolTable routes non-generic enumeration through an
 * overridable hook and records a skip-deleted setting that starts true, while the sealed Imp
 * subclasses give concrete types to the abstract bases.
 */
#region

using System;
using System.Collections;

using Teigha.Runtime;

#endregion

namespace Teigha.DatabaseServices
{
  [Wrapper( "AcDbSymbolTableRecord" )]
  public abstract class SymbolTableRecord : DBObject
  {
    protected internal SymbolTableRecord( IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete ) { }

    internal unsafe OdDbSymbolTableRecord* GetImpObj()
    {
      return ( OdDbSymbolTableRecord* )( this.UnmanagedObject.ToPointer() );
    }
  }

  internal sealed class ImpSymbolTableRecord : SymbolTableRecord
  {
    protected internal ImpSymbolTableRecord( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }
  }

  [Wrapper( "OdDbSymbolTableIterator" )]
  public partial class SymbolTableEnumerator : DisposableWrapper, IEnumerator
  {
    //DOM-IGNORE-BEGIN
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbSymbolTableIterator* GetImpObj()
    {
      return ( OdDbSymbolTableIterator* )( this.UnmanagedObject.ToPointer() );
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }


    //DOM-IGNORE-END
  }

  [Wrapper( "AcDbSymbolTable" )]
  public abstract partial class SymbolTable : DBObject, IEnumerable
  {
    private bool m_skipDeleted;

    internal unsafe OdDbSymbolTable* GetImpObj()
    {
      return ( OdDbSymbolTable* )( this.UnmanagedObject.ToPointer() );
    }

            /// <summary>
            /// Goes through the virtual hook so a derived table can replace enumeration without
            /// reimplementing the interface.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }


    /// <summary>
    /// If anything after base construction throws before the flag is set, the finally block
    /// disposes the half-built wrapper so it is not left undisposed.
    /// </summary>
    private protected SymbolTable( IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete )
    {
      bool flag = false;
      try
      {
        m_skipDeleted = true;
        flag = true;
      }
      finally
      {
        if ( flag == false )
        {
          Dispose( true );
        }
      }
    }
    /// <summary>
    /// The default enumerator is the table's public GetEnumerator.
    /// </summary>
    private protected virtual IEnumerator IEnumerable_GetEnumerator()
    {
      return GetEnumerator();
    }
    private protected bool SkipDeleted { get { return m_skipDeleted; } }
  }

  internal sealed class ImpSymbolTable : SymbolTable
  {

    protected internal ImpSymbolTable( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }
  }
}
