/*
 * Forwards transaction start, commit, abort and object-open calls to native objects through TD_Db.
 * A transaction finds its manager by its native database, so the property returns whatever
 * CreateTransactionManagerForDatabase registered for that database.
 */
using System;

namespace Teigha.DatabaseServices
{
  public partial class Transaction
  {
    /// <summary>
    /// The manager that started this transaction.
    /// </summary>
    public virtual unsafe TransactionManager TransactionManager
    {
      get { return TransactionManager.GetTransactionManager(TD_Db.odTransaction_database(GetImpObj())); }
    }

    public virtual unsafe void AddNewlyCreatedDBObject(DBObject obj, bool add)
    {
      TD_Db.odTransaction_addNewlyCreatedDBObject(GetImpObj(), obj.GetImpObj(), add);
    }

    public virtual unsafe void Commit()
    {
      TD_Db.odTransaction_commit(GetImpObj());
    }

    public virtual unsafe void Abort()
    {
      TD_Db.odTransaction_abort(GetImpObj());
    }
  }

  public partial class TransactionManager
  {
    /// <summary>
    /// Wraps the database's native transaction manager and registers it for the database.
    /// </summary>
    internal static unsafe void CreateTransactionManagerForDatabase(OdDbDatabase* db)
    {
      SetTransactionManager(db, new TransactionManager((IntPtr)TD_Db.odDbDatabase_transactionManager(db), false));
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      // Opening is delegated to the id, so a null native object surfaces as a NullObjectId
      // exception.
      return id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, this);
    }

    public virtual unsafe Transaction StartTransaction()
    {
      // Each call wraps a newly started native transaction in a new managed object.
      return new Transaction((IntPtr)TD_Db.odDbTransactionManager_startTransaction(GetImpObj()), true);
    }

    public virtual unsafe Transaction TopTransaction
    {
      // The native top transaction is wrapped through RXObject.Create and cast, so a
      // non-Transaction result throws InvalidCastException.
      get { return (Transaction)Teigha.Runtime.RXObject.Create((IntPtr)TD_Db.odDbTransactionManager_topTransaction(GetImpObj()), false); }
    }
  }

  public partial class OpenCloseTransaction
  {
    public unsafe OpenCloseTransaction()
      : base((IntPtr)TD_Db.odMgOpenCloseTransaction_new(), true)
    {
    }
  }
}
