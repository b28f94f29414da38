// Stand-in for the native CAD kernel's database and planes, backed by memory: the objects behind
// the opaque pointers the wrapper holds, and the native functions the drawing commands reach.
// A pointer is a handle into one table: unique, never zero, never reused. An object's id is its
// handle while it is in a database.
using System.Collections.Generic;
using Teigha.Geometry;

internal class NativeObject
{
  internal string ClassName;
  internal long Handle;
  internal NativeObject(string className) { ClassName = className; }
}

internal class DbDatabase : NativeObject
{
  internal DbTransactionManager TransactionManager;
  internal DbBlockTable BlockTable;
  internal DbBlockTableRecord ModelSpace;
  internal DbDatabase() : base("OdDbDatabase") { }
}

internal class DbTransactionManager : NativeObject
{
  internal DbDatabase Database;
  internal List<DbTransaction> Transactions = new List<DbTransaction>();
  internal DbTransactionManager() : base("OdDbTransactionManager") { }
}

internal class DbTransaction : NativeObject
{
  internal DbTransactionManager Manager;
  internal List<DbObject> Added = new List<DbObject>();
  internal DbTransaction() : base("OdTransaction") { }
}

internal class DbObject : NativeObject
{
  internal DbDatabase Database;     // set while the object is in a database
  internal DbBlockTableRecord Owner;
  internal DbObject(string className) : base(className) { }
}

internal class DbBlockTable : DbObject
{
  internal Dictionary<string, DbBlockTableRecord> Records = new Dictionary<string, DbBlockTableRecord>(System.StringComparer.OrdinalIgnoreCase);
  internal DbBlockTable() : base("OdDbBlockTable") { }
}

internal class DbBlockTableRecord : DbObject
{
  internal List<DbObject> Entities = new List<DbObject>();
  internal DbBlockTableRecord() : base("OdDbBlockTableRecord") { }
}

internal class DbLine : DbObject
{
  internal Point3d Start, End;
  internal DbLine() : base("OdDbLine") { }
}

// Points in the polyline's own plane (normal and elevation); the stand-in keeps straight segments,
// so bulges and widths are not kept.
internal class DbPolyline : DbObject
{
  internal List<Point2d> Points = new List<Point2d>();
  internal bool Closed;
  internal double Elevation;
  internal Vector3d Normal = Vector3d.ZAxis;
  internal DbPolyline() : base("OdDbPolyline") { }

  internal Point3d GetPoint3dAt(int index)
  {
    return new Point3d(Points[index].X, Points[index].Y, Elevation).TransformBy(Matrix3d.PlaneToWorld(Normal));
  }
}

internal class DbIterator : NativeObject
{
  internal List<DbObject> Objects;
  internal int Position;
  internal DbIterator(List<DbObject> objects) : base("OdDbObjectIterator") { Objects = new List<DbObject>(objects); }
}

// A plane through Origin; its axes follow the arbitrary axis rule, as an entity's own plane does.
internal class GePlane : NativeObject
{
  internal Point3d Origin;
  internal Vector3d Normal;
  internal GePlane() : base("OdGePlane") { }

  internal CoordinateSystem3d CoordinateSystem
  {
    get
    {
      CoordinateSystem3d axes = Matrix3d.PlaneToWorld(Normal).CoordinateSystem3d;
      return new CoordinateSystem3d(Origin, axes.Xaxis, axes.Yaxis);
    }
  }
}

internal static unsafe class NativeHeap
{
  private static readonly Dictionary<long, NativeObject> s_objects = new Dictionary<long, NativeObject>();
  private static long s_lastHandle;

  internal static void* Add(NativeObject obj)
  {
    lock (s_objects)
    {
      obj.Handle = ++s_lastHandle;
      s_objects.Add(obj.Handle, obj);
      return (void*)obj.Handle;
    }
  }

  internal static T Get<T>(void* p) where T : NativeObject
  {
    lock (s_objects)
    {
      NativeObject obj;
      s_objects.TryGetValue((long)p, out obj);
      return obj as T;
    }
  }

  internal static void Remove(void* p)
  {
    lock (s_objects)
      s_objects.Remove((long)p);
  }
}

internal static unsafe partial class TD_Db
{
  internal static void operator_delete(void* p, ulong size) { NativeHeap.Remove(p); }

  internal static string odrxObject_className(OdRxObject* pObj)
  {
    NativeObject obj = NativeHeap.Get<NativeObject>(pObj);
    return obj == null ? null : obj.ClassName;
  }

  // An object in a database belongs to it and stays; an unfinished transaction is aborted.
  internal static void odrxObject_release(OdRxObject* pObj)
  {
    // No reference count is kept, unlike the kernel, which frees an object only when its count
    // falls to zero. Here the first release of an object outside a database drops its handle, and
    // every later Get on that pointer gives null.
    DbObject dbObject = NativeHeap.Get<DbObject>(pObj);
    if (dbObject != null && dbObject.Database != null)
      return;
    DbTransaction transaction = NativeHeap.Get<DbTransaction>(pObj);
    if (transaction != null && transaction.Manager.Transactions.Contains(transaction))
      odTransaction_abort((OdTransaction*)pObj);
    NativeHeap.Remove(pObj);
  }

  // The object behind an id, while it is in a database.
  internal static OdDbObject* odDbObjectId_openObject(OdDbStub* id, int mode, bool openErased, bool forceOpenOnLockedLayer)
  {
    // The open mode, openErased and forceOpenOnLockedLayer are ignored here, so an object opens
    // whatever its mode or layer; the kernel checks them.
    DbObject obj = NativeHeap.Get<DbObject>(id);
    return obj != null && obj.Database != null ? (OdDbObject*)id : null;
  }

  internal static OdDbStub* odDbObject_objectId(OdDbObject* pObj)
  {
    DbObject obj = NativeHeap.Get<DbObject>(pObj);
    return obj != null && obj.Database != null ? (OdDbStub*)pObj : null;
  }

  // A new database holds a block table with model space.
  internal static OdDbDatabase* odDbDatabase_new()
  {
    DbDatabase db = new DbDatabase();
    db.TransactionManager = new DbTransactionManager { Database = db };
    db.BlockTable = new DbBlockTable { Database = db };
    db.ModelSpace = new DbBlockTableRecord { Database = db };
    // Only model space is made, so getAt for paper space or any other block name gives null here;
    // a kernel database built with its defaults also holds paper space.
    db.BlockTable.Records.Add("*MODEL_SPACE", db.ModelSpace);
    NativeHeap.Add(db.TransactionManager);
    NativeHeap.Add(db.BlockTable);
    NativeHeap.Add(db.ModelSpace);
    return (OdDbDatabase*)NativeHeap.Add(db);
  }

  internal static OdDbTransactionManager* odDbDatabase_transactionManager(OdDbDatabase* pDb) { return (OdDbTransactionManager*)NativeHeap.Get<DbDatabase>(pDb).TransactionManager.Handle; }
  internal static OdDbStub* odDbDatabase_getBlockTableId(OdDbDatabase* pDb) { return (OdDbStub*)NativeHeap.Get<DbDatabase>(pDb).BlockTable.Handle; }
  internal static OdDbStub* odDbDatabase_getActiveLayoutBTRId(OdDbDatabase* pDb) { return (OdDbStub*)NativeHeap.Get<DbDatabase>(pDb).ModelSpace.Handle; }

  internal static OdDbStub* odDbBlockTable_getAt(OdDbSymbolTable* pTable, string name)
  {
    DbBlockTableRecord record;
    return NativeHeap.Get<DbBlockTable>(pTable).Records.TryGetValue(name, out record) ? (OdDbStub*)record.Handle : null;
  }

  internal static OdDbStub* odDbBlockTableRecord_appendOdDbEntity(OdDbBlockTableRecord* pRecord, OdDbEntity* pEntity)
  {
    DbBlockTableRecord record = NativeHeap.Get<DbBlockTableRecord>(pRecord);
    DbObject entity = NativeHeap.Get<DbObject>(pEntity);
    entity.Database = record.Database;
    entity.Owner = record;
    record.Entities.Add(entity);
    return (OdDbStub*)entity.Handle;
  }

  internal static OdDbObjectIterator* odDbBlockTableRecord_newIterator(OdDbBlockTableRecord* pRecord) { return (OdDbObjectIterator*)NativeHeap.Add(new DbIterator(NativeHeap.Get<DbBlockTableRecord>(pRecord).Entities)); }
  internal static OdDbStub* odDbObjectIterator_objectId(OdDbObjectIterator* pIter) { DbIterator it = NativeHeap.Get<DbIterator>(pIter); return (OdDbStub*)it.Objects[it.Position].Handle; }
  internal static void odDbObjectIterator_start(OdDbObjectIterator* pIter, bool skipDeleted) { NativeHeap.Get<DbIterator>(pIter).Position = 0; }
  internal static void odDbObjectIterator_step(OdDbObjectIterator* pIter, bool skipDeleted) { NativeHeap.Get<DbIterator>(pIter).Position++; }
  internal static bool odDbObjectIterator_done(OdDbObjectIterator* pIter) { DbIterator it = NativeHeap.Get<DbIterator>(pIter); return it.Position >= it.Objects.Count; }

  internal static OdTransaction* odDbTransactionManager_startTransaction(OdDbTransactionManager* pManager)
  {
    DbTransactionManager manager = NativeHeap.Get<DbTransactionManager>(pManager);
    DbTransaction transaction = new DbTransaction { Manager = manager };
    manager.Transactions.Add(transaction);
    return (OdTransaction*)NativeHeap.Add(transaction);
  }

  internal static OdTransaction* odDbTransactionManager_topTransaction(OdDbTransactionManager* pManager)
  {
    List<DbTransaction> transactions = NativeHeap.Get<DbTransactionManager>(pManager).Transactions;
    return transactions.Count == 0 ? null : (OdTransaction*)transactions[transactions.Count - 1].Handle;
  }

  internal static OdDbDatabase* odTransaction_database(OdTransaction* pTransaction) { return (OdDbDatabase*)NativeHeap.Get<DbTransaction>(pTransaction).Manager.Database.Handle; }

  internal static void odTransaction_addNewlyCreatedDBObject(OdTransaction* pTransaction, OdDbObject* pObj, bool add)
  {
    DbTransaction transaction = NativeHeap.Get<DbTransaction>(pTransaction);
    DbObject obj = NativeHeap.Get<DbObject>(pObj);
    if (add)
      transaction.Added.Add(obj);
    else
      transaction.Added.Remove(obj);
  }

  // Commit keeps what the transaction added.
  internal static void odTransaction_commit(OdTransaction* pTransaction)
  {
    DbTransaction transaction = NativeHeap.Get<DbTransaction>(pTransaction);
    transaction.Manager.Transactions.Remove(transaction);
  }

  // Abort takes back what the transaction added: out of its block and out of the database.
  internal static void odTransaction_abort(OdTransaction* pTransaction)
  {
    DbTransaction transaction = NativeHeap.Get<DbTransaction>(pTransaction);
    // Only objects added through the transaction are taken back. Changes made in the transaction
    // to objects already in the database stay, whereas the kernel's abort undoes those too.
    foreach (DbObject obj in transaction.Added)
    {
      if (obj.Owner != null)
        obj.Owner.Entities.Remove(obj);
      obj.Owner = null;
      obj.Database = null;
    }
    transaction.Manager.Transactions.Remove(transaction);
  }

  // The stand-in's entities keep no layer, color or linetype, so the database has none to give.
  internal static void odDbEntity_setDatabaseDefaults(OdDbEntity* pEntity, OdDbDatabase* pDb) { }

  internal static void odDbEntity_transformBy(OdDbEntity* pEntity, Matrix3d transform)
  {
    // Only lines and polylines are moved here. Any other entity is left as it was, with no error,
    // where the kernel transforms it.
    DbLine line = NativeHeap.Get<DbLine>(pEntity);
    if (line != null)
    {
      line.Start = line.Start.TransformBy(transform);
      line.End = line.End.TransformBy(transform);
    }
    DbPolyline polyline = NativeHeap.Get<DbPolyline>(pEntity);
    if (polyline != null)
    {
      Vector3d normal = polyline.Normal.TransformBy(transform).GetNormal();
      Matrix3d toPlane = Matrix3d.WorldToPlane(normal);
      for (int i = 0; i < polyline.Points.Count; i++)
      {
        Point3d point = polyline.GetPoint3dAt(i).TransformBy(transform).TransformBy(toPlane);
        polyline.Points[i] = new Point2d(point.X, point.Y);
        polyline.Elevation = point.Z;
      }
      polyline.Normal = normal;
    }
  }

  internal static OdDbLine* odDbLine_createObject() { return (OdDbLine*)NativeHeap.Add(new DbLine()); }
  internal static Point3d odDbLine_startPoint(OdDbLine* pLine) { return NativeHeap.Get<DbLine>(pLine).Start; }
  internal static void odDbLine_setStartPoint(OdDbLine* pLine, Point3d point) { NativeHeap.Get<DbLine>(pLine).Start = point; }
  internal static Point3d odDbLine_endPoint(OdDbLine* pLine) { return NativeHeap.Get<DbLine>(pLine).End; }
  internal static void odDbLine_setEndPoint(OdDbLine* pLine, Point3d point) { NativeHeap.Get<DbLine>(pLine).End = point; }

  internal static OdDbPolyline* odDbPolyline_createObject() { return (OdDbPolyline*)NativeHeap.Add(new DbPolyline()); }
  internal static void odDbPolyline_addVertexAt(OdDbPolyline* pPolyline, int index, Point2d point, double bulge, double startWidth, double endWidth) { NativeHeap.Get<DbPolyline>(pPolyline).Points.Insert(index, point); }
  internal static int odDbPolyline_numVerts(OdDbPolyline* pPolyline) { return NativeHeap.Get<DbPolyline>(pPolyline).Points.Count; }
  internal static Point2d odDbPolyline_getPoint2dAt(OdDbPolyline* pPolyline, int index) { return NativeHeap.Get<DbPolyline>(pPolyline).Points[index]; }
  internal static Point3d odDbPolyline_getPoint3dAt(OdDbPolyline* pPolyline, int index) { return NativeHeap.Get<DbPolyline>(pPolyline).GetPoint3dAt(index); }
  internal static void odDbPolyline_setPointAt(OdDbPolyline* pPolyline, int index, Point2d point) { NativeHeap.Get<DbPolyline>(pPolyline).Points[index] = point; }
  internal static bool odDbPolyline_isClosed(OdDbPolyline* pPolyline) { return NativeHeap.Get<DbPolyline>(pPolyline).Closed; }
  internal static void odDbPolyline_setClosed(OdDbPolyline* pPolyline, bool closed) { NativeHeap.Get<DbPolyline>(pPolyline).Closed = closed; }
  internal static double odDbPolyline_elevation(OdDbPolyline* pPolyline) { return NativeHeap.Get<DbPolyline>(pPolyline).Elevation; }
  internal static void odDbPolyline_setElevation(OdDbPolyline* pPolyline, double elevation) { NativeHeap.Get<DbPolyline>(pPolyline).Elevation = elevation; }
  internal static Vector3d odDbPolyline_normal(OdDbPolyline* pPolyline) { return NativeHeap.Get<DbPolyline>(pPolyline).Normal; }
  internal static void odDbPolyline_setNormal(OdDbPolyline* pPolyline, Vector3d normal) { NativeHeap.Get<DbPolyline>(pPolyline).Normal = normal.GetNormal(); }
}

internal static unsafe partial class NativeMethods
{
  internal static NativeObjectBase* OdGePlane_new(Point3d origin, Vector3d normal) { return (NativeObjectBase*)NativeHeap.Add(new GePlane { Origin = origin, Normal = normal.GetNormal() }); }
  internal static void OdGeEntity3d_delete(NativeObjectBase* pEnt) { NativeHeap.Remove(pEnt); }
  internal static string OdGeEntity3d_className(NativeObjectBase* pEnt) { return TD_Db.odrxObject_className((OdRxObject*)pEnt); }
  internal static CoordinateSystem3d OdGePlanarEnt_getCoordSystem(NativeObjectBase* pEnt) { return NativeHeap.Get<GePlane>(pEnt).CoordinateSystem; }

  // A point's parameter on a plane: its coordinates along the plane's axes.
  internal static Point2d OdGeSurface_ParameterOf(NativeObjectBase* pEnt, Point3d point, Tolerance tolerance)
  {
    CoordinateSystem3d cs = NativeHeap.Get<GePlane>(pEnt).CoordinateSystem;
    Vector3d offset = point - cs.Origin;
    return new Point2d(offset.DotProduct(cs.Xaxis), offset.DotProduct(cs.Yaxis));
  }
}
