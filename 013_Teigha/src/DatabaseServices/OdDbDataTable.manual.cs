using System;

namespace Teigha.DatabaseServices
{
  #region OdDbDataTable
  [Teigha.Runtime.Wrapper("AcDbDataTable")]
  public partial class DataTable : DBObject
  {
    internal unsafe OdDbDataTable* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbDataTable*)o.ToPointer();
    }

    #region Persistent constructor
    /// <summary>
    /// Constructs a managed entity object from an existing unmanaged OdDbEntity object.
    /// </summary>
    /// <param name="unmanagedPointer">A pointer to an unmanaged OdDbEntity object</param>
    /// <param name="autoDelete">Ownership flag</param>
    protected internal DataTable(IntPtr unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    } 
    #endregion Persistent constructor
  }
  #endregion 
}
