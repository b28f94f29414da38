using System;

namespace Teigha.DatabaseServices
{
  #region OdDbSectionManager
  [Teigha.Runtime.Wrapper("AcDbSectionManager")]
  public partial class SectionManager : DBObject, System.Collections.IEnumerable
  {
    internal unsafe OdDbSectionManager* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbSectionManager*)o.ToPointer();
    }

    #region Persistent constructor
    /// <summary>
    /// Constructs a managed entity object from an existing unmanaged OdDbEntity object.
    /// </summary>
    /// <param name="unmanagedPointer">A pointer to an unmanaged OdDbEntity object</param>
    /// <param name="autoDelete">Ownership flag</param>
    protected internal SectionManager(IntPtr /*OdDbObject**/ unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion Persistent constructor

  }
  #endregion 
}
