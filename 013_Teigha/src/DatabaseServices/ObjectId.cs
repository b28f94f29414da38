using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Identifies a database object; wraps the native object stub pointer.
  /// </summary>
  [Wrapper("OdDbObjectId")]
  public partial struct ObjectId : IComparable<ObjectId>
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

    public static ObjectId Null
    {
      get { return new ObjectId(IntPtr.Zero); }
    }

    public bool IsNull
    {
      get { return m_id == IntPtr.Zero; }
    }

    public IntPtr OldIdPtr
    {
      get { return m_id; }
    }

    public int CompareTo(ObjectId other)
    {
      return m_id.ToInt64().CompareTo(other.m_id.ToInt64());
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
      return "(" + m_id.ToString() + ")";
    }
  }

  /// <summary>
  /// Database handle: a 64-bit number unique within one database.
  /// </summary>
  public struct Handle
  {
    private long m_value;

    public Handle(long value)
    {
      m_value = value;
    }

    public long Value
    {
      get { return m_value; }
    }

    public override bool Equals(object obj) => (obj is Handle) && ((Handle)obj).m_value == m_value;

    public override int GetHashCode() => m_value.GetHashCode();

    public static bool operator ==(Handle a, Handle b) => a.m_value == b.m_value;

    public static bool operator !=(Handle a, Handle b) => a.m_value != b.m_value;

    public override string ToString() => m_value.ToString("X");
  }
}
