/*
 * Wraps a native OdDbFormattedTableData and sits between LinkedTableData and TableContent.
 * GetImpObj reinterprets the held pointer, and instances are built through the constructor or the
 * static Create factory.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbFormattedTableData")]
  public class FormattedTableData : LinkedTableData
  {
    #region Internal And Debug
    internal unsafe OdDbFormattedTableData* GetImpObj()
    {
      return (OdDbFormattedTableData*)UnmanagedObject.ToPointer();
    }
    #endregion
    
    #region Constructors
    protected internal FormattedTableData(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    /// <summary>
    /// Builds this exact type every time, never a subclass such as TableContent.
    /// </summary>
    protected internal static FormattedTableData  Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new FormattedTableData(unmanagedPointer, autoDelete);
    }
    #endregion
  }
}
