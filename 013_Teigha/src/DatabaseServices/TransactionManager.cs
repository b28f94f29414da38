/*
 * Keeps a process-wide map from native database pointers to their managed transaction managers.
 * Every access to the map takes a single lock, and the GetObject overloads default their missing
 * flags to false.
 */
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbTransactionManager")]
  public partial class TransactionManager : RXObject
  {
    /// <summary>
    /// Key is the native database address; an entry stays until RemoveTransactionManager is called
    /// for that same pointer.
    /// </summary>
    internal static Dictionary<IntPtr, TransactionManager> databaseTransactionManagerDictionary = new Dictionary<IntPtr, TransactionManager>();
    /// <summary>
    /// Shared by all three static accessors, so adds, removes and lookups never run concurrently.
    /// </summary>
    internal static object lockForDictionary = new System.Object();
    internal unsafe OdDbTransactionManager* GetImpObj()
    {
      return (OdDbTransactionManager*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Registers tm for db; Dictionary.Add throws ArgumentException if db is already registered, so
    /// each database must be removed before it is registered again.
    /// </summary>
    internal unsafe static void SetTransactionManager(OdDbDatabase* db, TransactionManager tm)
    {
      IntPtr key;
      bool lockTaken = false;
      try
      {
        // The ref lockTaken form lets the finally block release the monitor only if it was
        // actually acquired.
        System.Threading.Monitor.Enter(lockForDictionary, ref lockTaken);
        key = new System.IntPtr(db);
        databaseTransactionManagerDictionary.Add(key, tm);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(lockForDictionary);
        }
      }
    }
    /// <summary>
    /// Removing a pointer that was never registered does nothing.
    /// </summary>
    internal unsafe static void RemoveTransactionManager(OdDbDatabase* db)
    {
      IntPtr key;
      bool lockTaken = false;
      try
      {
        System.Threading.Monitor.Enter(lockForDictionary, ref lockTaken);
        key = new System.IntPtr(db);
        databaseTransactionManagerDictionary.Remove(key);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(lockForDictionary);
        }
      }
    }
    /// <summary>
    /// Returns null when no manager is registered for db, so callers must check for null.
    /// </summary>
    internal unsafe static TransactionManager GetTransactionManager(OdDbDatabase* db)
    {
      TransactionManager  manager = null;
      bool lockTaken = false;
      try
      {
        System.Threading.Monitor.Enter(lockForDictionary, ref lockTaken);
        IntPtr key = new System.IntPtr(db);
        if (databaseTransactionManagerDictionary.ContainsKey(key))
        {
          key = new System.IntPtr(db);
          manager = databaseTransactionManagerDictionary[key];
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(lockForDictionary);
        }
      }
      return manager;
    }
    protected internal TransactionManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Forwards to the four-argument overload with forceOpenOnLockedLayer false; the two-argument
    /// form also passes openErased false.
    /// </summary>
    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }
    public virtual DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }
    /// <summary>
    /// Each call creates a new OpenCloseTransaction; nothing here records or reuses it.
    /// </summary>
    public virtual OpenCloseTransaction StartOpenCloseTransaction() => new OpenCloseTransaction();
  }
}
