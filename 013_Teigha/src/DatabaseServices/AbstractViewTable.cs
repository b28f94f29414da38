/*
 * Managed wrappers over a native view table: an abstract class derived from SymbolTable and a
 * sealed concrete subclass, both only forwarding the unmanaged pointer and auto-delete flag to the
 * base.
 */
#region Using directives

using System;
using Teigha.Geometry;

using Teigha.Runtime;




#endregion

namespace Teigha.DatabaseServices
{
  [Wrapper( "AcDbAbstractViewTable" )]
  public abstract class AbstractViewTable : SymbolTable
  {
    protected internal AbstractViewTable( IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete ) { }
  }
  internal sealed class ImpAbstractViewTable : AbstractViewTable
  {

    protected internal ImpAbstractViewTable( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }
  }
}
