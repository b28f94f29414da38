using System;

namespace Teigha.DatabaseServices
{
  public partial struct SubentityId
  {
    /// <summary>
    /// Copies a native OdDbSubentId (type, index, class); a null pointer gives the null id.
    /// </summary>
    internal unsafe SubentityId(IntPtr unmanagedPointer)
    {
      data1 = data2 = data3 = 0;
      if (unmanagedPointer != IntPtr.Zero)
      {
        long* p = (long*)unmanagedPointer.ToPointer();
        data1 = p[0];
        data2 = p[1];
        data3 = p[2];
      }
    }
  }

  public partial struct FullSubentityPath
  {
    /// <summary>
    /// Copies a native OdDbFullSubentPath: its object ids and its subentity id.
    /// </summary>
    internal unsafe FullSubentityPath(IntPtr unmanagedPointer)
    {
      int count = TD_Db.odDbFullSubentPath_objectIdCount((OdDbFullSubentPath*)unmanagedPointer.ToPointer());
      m_objectIds = new ObjectId[count];
      for (int i = 0; i < count; i++)
        m_objectIds[i] = new ObjectId(TD_Db.odDbFullSubentPath_objectIdAt((OdDbFullSubentPath*)unmanagedPointer.ToPointer(), i));
      m_subentId = new SubentityId((IntPtr)TD_Db.odDbFullSubentPath_subentId((OdDbFullSubentPath*)unmanagedPointer.ToPointer()));
    }
  }
}
