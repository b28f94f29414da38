/*
 * Wraps a native audit-info object. GetImpObj reinterprets the held pointer, DeleteUnmanagedObject
 * frees it through the native delete operator, and AuditPass always reports Pass1.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbAuditInfo")]
  public class AuditInfo : DisposableWrapper
  {
    internal unsafe OdDbAuditInfo* GetImpObj()
    {
      return (OdDbAuditInfo*)(UnmanagedObject.ToPointer());
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }

    public AuditPass AuditPass
    {
      get
      {
        return AuditPass.Pass1;
      }
    }
  }
}
