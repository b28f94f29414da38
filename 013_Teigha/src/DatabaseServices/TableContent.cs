/*
 * Wraps a native OdDbTableContent at the bottom of the LinkedData, LinkedTableData and
 * FormattedTableData chain. GetImpObj casts the held pointer, and the constructor forwards the
 * pointer and autoDelete.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbTableContent")]
  public class TableContent : FormattedTableData
  {
    #region Internal And Debug
    internal unsafe OdDbTableContent* GetImpObj()
    {
      return (OdDbTableContent*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    protected internal TableContent(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }
}
