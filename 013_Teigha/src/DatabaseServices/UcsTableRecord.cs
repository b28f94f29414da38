/*
 * Exposes a native UCS table record as a managed SymbolTableRecord; GetImpObj casts the stored
 * unmanaged pointer to the native UCS record type.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;


namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbUcsTableRecord class.
  /// </summary>
  [Wrapper("AcDbUcsTableRecord")]
  public class UcsTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbUCSTableRecord* GetImpObj()
    {
      return (OdDbUCSTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    protected internal UcsTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion
  }
}
