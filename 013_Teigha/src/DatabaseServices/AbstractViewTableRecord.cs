/*
 * Abstract wrapper for a native view table record built on SymbolTableRecord, plus a sealed
 * concrete subclass; both constructors only pass the unmanaged pointer and auto-delete flag to the
 * base.
 */
#region

using System;

using Teigha.Geometry;
using Teigha.Runtime;

#endregion

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAbstractViewTableRecord")]
  public abstract class AbstractViewTableRecord : SymbolTableRecord
  {

    /// <summary>
    /// Reinterprets the wrapped handle as the native record type with no type check.
    /// </summary>
    internal unsafe OdDbAbstractViewTableRecord* GetImpObj()
    {
      return (OdDbAbstractViewTableRecord*)(this.UnmanagedObject.ToPointer());
    }

    protected internal AbstractViewTableRecord(IntPtr obj, bool autoDelete) : base(obj, autoDelete)
    {
    }
    public OrthographicView ViewOrthographic { get { throw new Teigha.Runtime.Exception(); } }
  }
  internal sealed class ImpAbstractViewTableRecord : AbstractViewTableRecord
  {

    protected internal ImpAbstractViewTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
