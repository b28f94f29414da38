using System;

namespace Teigha.DatabaseServices
{
  #region OdDbDataColumn
  [Teigha.Runtime.Wrapper("OdDbDataColumn")]
  public partial class DataColumn : Teigha.Runtime.RXObject
  {
    internal unsafe OdDbDataColumn* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbDataColumn*)o.ToPointer();
    }

    #region Persistent constructor
    /// <summary>
    /// Constructs a managed entity object from an existing unmanaged OdDbEntity object.
    /// </summary>
    /// <param name="unmanagedPointer">A pointer to an unmanaged OdDbEntity object</param>
    /// <param name="autoDelete">Ownership flag</param>
    protected internal DataColumn(IntPtr unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    } 
    #endregion Persistent constructor
  }
  #endregion 
}
