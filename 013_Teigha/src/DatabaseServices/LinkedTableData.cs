/*
 * Wraps a native OdDbLinkedTableData beneath LinkedData. GetImpObj casts the held pointer, and
 * instances come from the constructor or from Create.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbLinkedTableData")]
  public class LinkedTableData : LinkedData
  {
    #region Internal And Debug
    internal unsafe OdDbLinkedTableData* GetImpObj()
    {
      return (OdDbLinkedTableData*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Always yields a plain LinkedTableData, never a derived wrapper such as FormattedTableData.
    /// </summary>
    protected internal static LinkedTableData Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new LinkedTableData(unmanagedPointer, autoDelete);
    }

    protected internal LinkedTableData(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    #endregion
  }
}
