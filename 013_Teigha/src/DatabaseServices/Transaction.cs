/*
 * Opens database objects for a transaction. Every GetObject overload funnels into the
 * four-argument one, which lets only the manager's top transaction open objects.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdTransaction")]
  public partial class Transaction : RXObject
  {
    internal unsafe OdTransaction* GetImpObj()
    {
      return (OdTransaction*)UnmanagedObject.ToPointer();
    }
    protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Opening through a transaction other than the top one throws InvalidOperationException;
    /// otherwise the ObjectId opens the object and applies the locked-layer check.
    /// </summary>
    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      if (TransactionManager.TopTransaction != this)
      {
        throw new System.InvalidOperationException();
      }
      return id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, TransactionManager);
    }
    /// <summary>
    /// Both shorter overloads pass false for the missing flags.
    /// </summary>
    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }
    public virtual DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }
  }
}
