/*
 * Wraps a native dimension style record; GetImpObj casts the stored pointer, and
 * IsModifiedForRecompute forwards to the native query.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDimStyleTableRecord")]
  public partial class DimStyleTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbDimStyleTableRecord* GetImpObj()
    {
      return (OdDbDimStyleTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    protected internal DimStyleTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion

    /// <summary>
    /// Nothing is cached: every read makes a fresh native call, so the value follows the record's
    /// current state.
    /// </summary>
    public unsafe bool IsModifiedForRecompute
    {
      get
      {
        return OdDbDimStyleTableRecordWrapper.odrxDbDimStyleTableRecord_isModifiedForRecompute(GetImpObj());
      }
    }
  }
}
