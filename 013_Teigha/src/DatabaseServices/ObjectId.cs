/*
 * Wraps a native object stub pointer as a value type; hashing and equality all come from that one
 * pointer, so two ids are equal only when they hold the same pointer.
 */
using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Identifies a database object; wraps the native object stub pointer.
  /// </summary>
  [Wrapper("OdDbObjectId")]
  public partial struct ObjectId
  {
    internal IntPtr m_id;

    public ObjectId(IntPtr id)
    {
      m_id = id;
    }

    internal ObjectId(long id)
    {
      m_id = new IntPtr(id);
    }

    internal unsafe ObjectId(OdDbStub* id)
    {
      m_id = new IntPtr(id);
    }

    internal unsafe OdDbStub* GetImpObj()
    {
      return (OdDbStub*)m_id.ToPointer();
    }

    internal unsafe DBObject openObjectAndCheckLayer(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer, TransactionManager transactionManager)
    {
      // A null result from the native open becomes a NullObjectId exception; otherwise the object
      // is wrapped through RXObject.Create.
      OdDbObject* pObj = TD_Db.odDbObjectId_openObject(GetImpObj(), (int)mode, openErased, forceOpenOnLockedLayer);
      if (pObj == null)
        throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
      return (DBObject)RXObject.Create((IntPtr)pObj, false);
    }

    public static ObjectId Null
    {
      // Built fresh from the zero pointer, so it compares equal to any id holding zero.
      get { return new ObjectId(IntPtr.Zero); }
    }

    public override bool Equals(object obj)
    {
      return (obj is ObjectId) && ((ObjectId)obj).m_id == m_id;
    }

    public override int GetHashCode()
    {
      return m_id.GetHashCode();
    }

    public static bool operator ==(ObjectId a, ObjectId b)
    {
      return a.m_id == b.m_id;
    }

    public static bool operator !=(ObjectId a, ObjectId b)
    {
      return a.m_id != b.m_id;
    }

    public override string ToString()
    {
      // Prints the pointer value in parentheses; ObjectId.Null gives "(0)".
      return "(" + m_id.ToString() + ")";
    }
  }
}
