using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial struct ObjectId
  {
    internal unsafe DBObject openObjectAndCheckLayer(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer, TransactionManager transactionManager)
    {
      OdDbObject* pObj = TD_Db.odDbObjectId_openObject(GetImpObj(), (int)mode, openErased, forceOpenOnLockedLayer);
      if (pObj == null)
        throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
      return (DBObject)RXObject.Create((IntPtr)pObj, false);
    }
  }
}
