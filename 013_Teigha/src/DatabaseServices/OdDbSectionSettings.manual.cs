using System;

namespace Teigha.DatabaseServices
{
  #region OdDbSectionSettings
  [Teigha.Runtime.Wrapper("AcDbSectionSettings")]
  public partial class SectionSettings : DBObject
  {
    internal unsafe OdDbSectionSettings* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbSectionSettings*)o.ToPointer();
    }

    #region Persistent constructor
    /// <summary>
    /// Constructs a managed entity object from an existing unmanaged OdDbEntity object.
    /// </summary>
    /// <param name="unmanagedPointer">A pointer to an unmanaged OdDbEntity object</param>
    /// <param name="autoDelete">Ownership flag</param>
    protected internal SectionSettings(IntPtr /*OdDbObject**/ unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion Persistent constructor

  }
  #endregion 
}
