/*
 * Exposes a native linetype table record as a managed SymbolTableRecord; GetImpObj casts the
 * stored unmanaged pointer to the native linetype record type.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbLinetypeTableRecord class.
  /// </summary>
  [Wrapper("AcDbLinetypeTableRecord")]
  public class LinetypeTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbLinetypeTableRecord* GetImpObj()
    {
      return (OdDbLinetypeTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    protected internal LinetypeTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion
  }
}
