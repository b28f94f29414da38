/*
 * Wraps a native data cell as a runtime object and exposes its native pointer to other wrappers in
 * the assembly.
 */
using System;
namespace Teigha.DatabaseServices
{
  #region OdDbDataCell
  [Teigha.Runtime.Wrapper("OdDbDataCell")]
  public sealed partial class DataCell : Teigha.Runtime.RXObject
  {
    internal unsafe OdDbDataCell* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbDataCell*)o.ToPointer();
    }

    internal DataCell(IntPtr unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion 
}
