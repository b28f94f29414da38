// Stand-in for the native CAD kernel's database functions (TD_Db) that kept Teigha files call.
// The functions the drawing commands reach are in InMemoryDatabase.cs, backed by memory; those
// here reach nothing the stand-in keeps, so objects come back null, counts zero and iterations end.
internal static unsafe partial class TD_Db
{

  /// <summary>
  /// Returns null instead of a copy of the object.
  /// </summary>
  internal static OdRxObject* odrxObject_clone(OdRxObject* pObj) { return null; }


  internal static MeshEdge* odDbDimDataPtrArray_new() { return null; }
  internal static int odDbDimDataPtrArray_length(MeshEdge* pArray) { return 0; }
  internal static OdDbDimData* odDbDimDataPtrArray_getAt(MeshEdge* pArray, int index) { return null; }
  internal static void odDbDimDataPtrArray_delete(MeshEdge* pArray) { }
  internal static void odDbDimData_delete(OdDbDimData* pData) { }

  internal static OdDbSymbolTableIterator* odDbSymbolTable_newIterator(OdDbSymbolTable* pTable) { return null; }
  internal static OdDbStub* odDbSymbolTableIterator_getRecordId(OdDbSymbolTableIterator* pIter) { return null; }
  internal static void odDbSymbolTableIterator_start(OdDbSymbolTableIterator* pIter, bool skipDeleted) { }
  internal static void odDbSymbolTableIterator_step(OdDbSymbolTableIterator* pIter, bool skipDeleted) { }
  /// <summary>
  /// Reports done at once, so a loop over a symbol table's records ends before its first step. The
  /// iterator from odDbSymbolTable_newIterator is also null.
  /// </summary>
  internal static bool odDbSymbolTableIterator_done(OdDbSymbolTableIterator* pIter) { return true; }


  internal static OdRxObject* odRxObjectPtrArray_getAt(UnmanagedObjectCollection* pArray, int index) { return null; }
  internal static void odRxObjectPtrArray_setAt(UnmanagedObjectCollection* pArray, int index, OdRxObject* pObj) { }
  internal static void odRxObjectPtrArray_insertAt(UnmanagedObjectCollection* pArray, int index, OdRxObject* pObj) { }
  /// <summary>
  /// Object pointer arrays and id arrays always read as empty. Their setters and inserts keep
  /// nothing.
  /// </summary>
  internal static int odRxObjectPtrArray_length(UnmanagedObjectCollection* pArray) { return 0; }
  internal static void odRxObjectPtrArray_clear(UnmanagedObjectCollection* pArray) { }
  internal static void odRxObjectPtrArray_removeAt(UnmanagedObjectCollection* pArray, int index) { }
  internal static void odRxObjectPtrArray_delete(UnmanagedObjectCollection* pArray) { }

  internal static ObjectIdArrayImpl* odDbObjectIdArray_new() { return null; }
  internal static int odDbObjectIdArray_length(ObjectIdArrayImpl* pArray) { return 0; }
  internal static OdDbStub* odDbObjectIdArray_getAt(ObjectIdArrayImpl* pArray, int index) { return null; }
  internal static void odDbObjectIdArray_setAt(ObjectIdArrayImpl* pArray, int index, OdDbStub* id) { }
  internal static void odDbObjectIdArray_insertAt(ObjectIdArrayImpl* pArray, int index, OdDbStub* id) { }
  internal static void odDbObjectIdArray_removeAt(ObjectIdArrayImpl* pArray, int index) { }
  internal static void odDbObjectIdArray_clear(ObjectIdArrayImpl* pArray) { }

  internal static ObjectIdArrayImpl* odDbIdMapping_keys(OdDbIdMapping* pMapping) { return null; }
  internal static bool odDbIdMapping_compute(OdDbIdMapping* pMapping, Teigha.DatabaseServices.IdPair* pair) { return false; }

  internal static OdMgOpenCloseTransaction* odMgOpenCloseTransaction_new() { return null; }

  internal static string odDbHostAppServices_findFile(OdDbHostAppServices* pServices, string fileName, OdDbDatabase* pDb, int hint) { return null; }

  internal static int odDbFullSubentPath_objectIdCount(OdDbFullSubentPath* pPath) { return 0; }
  internal static OdDbStub* odDbFullSubentPath_objectIdAt(OdDbFullSubentPath* pPath, int index) { return null; }
  internal static long* odDbFullSubentPath_subentId(OdDbFullSubentPath* pPath) { return null; }

  internal static Teigha.DatabaseServices.OdMgObjectReactor* odMgObjectReactor_attach(OdDbObject* pObj, Teigha.DatabaseServices.DBObjectEventExtender extender) { return null; }
  internal static void odMgObjectReactor_detach(Teigha.DatabaseServices.OdMgObjectReactor* pReactor) { }

  internal static OdDbStub* odDbObject_getField(OdDbObject* pObj, string propertyName) { return null; }
  internal static OdDbStub* odDbObject_setField(OdDbObject* pObj, string propertyName, OdDbField* pField) { return null; }
  internal static OdDbStub* odDbObject_removeField(OdDbObject* pObj, string propertyName) { return null; }
  internal static int odDbObject_numReactors(OdDbObject* pObj) { return 0; }
  internal static OdRxObject* odDbObject_reactorAt(OdDbObject* pObj, int index) { return null; }

  internal static string odDbField_getFieldCode(OdDbField* pField, int flags) { return null; }
  internal static int odDbField_childCount(OdDbField* pField) { return 0; }
  internal static OdDbField* odDbField_getChild(OdDbField* pField, int index) { return null; }
  internal static void odDbField_setData(OdDbField* pField, string key, object data, bool recursive) { }
  internal static void odDbField_setFieldCode(OdDbField* pField, string fieldCode, int flags, OdDbField*[] children) { }

  /// <summary>
  /// Reading and writing do nothing here. No drawing is loaded or saved and no error is raised,
  /// whereas the kernel loads or saves the file.
  /// </summary>
  internal static void odDbDatabase_readFile(OdDbDatabase* pDb, string fileName, int shareMode, bool allowCPConversion, string password, bool partialLoad) { }
  internal static void odDbDatabase_writeFile(OdDbDatabase* pDb, string fileName, int fileType, int version, bool saveThumbnailImage, int dxfPrecision) { }
  internal static void odDbDatabase_writeStream(OdDbDatabase* pDb, OdStreamBuf* pStream, int fileType, int version, bool saveThumbnailImage, int dxfPrecision) { }
  internal static OdDbDimStyleTableRecord* odDbDimStyleTableRecord_createObject() { return null; }

  internal static CUnMgdDatabaseEventImpl* cUnMgdDatabaseEventImpl_attach(OdDbDatabase* pDb, Teigha.DatabaseServices.CMgdDatabaseEventImpl events) { return null; }
  internal static void cUnMgdDatabaseEventImpl_detach(OdDbDatabase* pDb, CUnMgdDatabaseEventImpl* pReactor) { }
  internal static CDatabaseReactorImpl* cDatabaseReactorImpl_attach(OdDbDatabase* pDb, Teigha.DatabaseServices.CMgdDatabaseEventImpl events) { return null; }
  internal static void cDatabaseReactorImpl_detach(OdDbDatabase* pDb, CDatabaseReactorImpl* pReactor) { }

  internal static OdTtfDescriptor* odTtfDescriptor_new() { return null; }
  internal static bool odDbHostAppServices_ttfFileNameByDescriptor(OdDbHostAppServices* pServices, OdTtfDescriptor* pDescriptor, string fileName) { return false; }

  internal static string odCmColor_bookName(OdCmColor* pColor) { return null; }
  internal static string odCmColor_colorName(OdCmColor* pColor) { return null; }
  internal static uint odCmColor_entityColor(OdCmColor* pColor) { return 0; }
  internal static OdCmColor* odCmColor_copy(OdCmColor* pColor) { return null; }


  internal static OdDbCurve* odDbCurve_createFromOdGeCurve(NativeObjectBase* pGeCurve, Teigha.Geometry.Vector3d* pNormal, Teigha.Geometry.Tolerance tol) { return null; }
  internal static NativeObjectBase* odDbCurve_getOdGeCurve(OdDbCurve* pCurve, Teigha.Geometry.Tolerance tol) { return null; }
  internal static void odDbCurve_setFromOdGeCurve(OdDbCurve* pCurve, NativeObjectBase* pGeCurve, Teigha.Geometry.Vector3d* pNormal, Teigha.Geometry.Tolerance tol) { }

  /// <summary>
  /// Gives an empty array rather than the entity's subentity paths.
  /// </summary>
  internal static System.IntPtr[] odDbEntity_getSubentPathsAtGsMarker(OdDbEntity* pEnt, int type, System.IntPtr gsMark, Teigha.Geometry.Point3d pickPoint, Teigha.Geometry.Matrix3d viewTransform, Teigha.DatabaseServices.ObjectId[] entityAndInsertStack) { return new System.IntPtr[0]; }

  /// <summary>
  /// Neither call starts nor stops a kernel.
  /// </summary>
  internal static void odInitialize() { }
  internal static void odUninitialize() { }
  internal static OdRxDynamicLinker* odrxDynamicLinker() { return null; }
  internal static void odrxDynamicLinker_addReactor(OdRxDynamicLinker* pLinker, Teigha.Runtime.DynamicLinker linker) { }
  internal static void odrxDynamicLinker_removeReactor(OdRxDynamicLinker* pLinker, Teigha.Runtime.DynamicLinker linker) { }
  internal static OdDbStub* odDbSymUtilGetTextStyleStandardId(OdDbDatabase* pDb) { return null; }

}

// Stand-in for the native CAD kernel's geometry functions (NativeMethods) that kept Teigha files call.
internal static unsafe partial class NativeMethods
{
  internal static void OdGeEntity2d_delete(NativeObjectBase* pEnt) { }
  internal static NativeObjectBase* OdGeEntity2d_copy(NativeObjectBase* pEnt) { return null; }
  internal static NativeObjectBase* OdGeEntity3d_copy(NativeObjectBase* pEnt) { return null; }

  internal static MarkerKey* OdGePoint3dArray_new() { return null; }
  internal static void OdGePoint3dArray_delete(MarkerKey* pArray) { }
  internal static int OdGePoint3dArray_length(MarkerKey* pArray) { return 0; }
  /// <summary>
  /// Returns a new Point3d instead of a stored point.
  /// </summary>
  internal static Teigha.Geometry.Point3d OdGePoint3dArray_getAt(MarkerKey* pArray, int index) { return new Teigha.Geometry.Point3d(); }
  internal static void OdGePoint3dArray_setAt(MarkerKey* pArray, int index, Teigha.Geometry.Point3d point) { }
  internal static void OdGePoint3dArray_insertAt(MarkerKey* pArray, int index, Teigha.Geometry.Point3d point) { }
  internal static void OdGePoint3dArray_removeAt(MarkerKey* pArray, int index) { }
  internal static void OdGePoint3dArray_clear(MarkerKey* pArray) { }
}
