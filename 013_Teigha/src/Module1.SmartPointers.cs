internal partial class Module1 {
    /// <summary>
    /// Lazily creates the one module object. On the first call, the value at hModule is read as a
    /// 64-bit integer and passed to CreateModuleInstance, and then the caller's handle slot is
    /// zeroed. Later calls return the cached moduleInstance and leave hModule untouched, so hModule
    /// must point at writable storage only when nothing is cached yet.
    /// </summary>
    internal static unsafe OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule) {
        if (moduleInstance == null) {
            // The handle value is read before the slot is cleared; doing these two steps the other
            // way round would hand CreateModuleInstance zero instead of the caller's handle.
            moduleInstance = (OdRxModule*)CreateModuleInstance(*(long*)hModule);
            *(long*)hModule = 0L;
        }
        // Returns the cached pointer, so every call between two deleteModuleObject calls yields
        // the same object.
        return moduleInstance;
    }
    /// <summary>
    /// Writes four fixed version numbers through the out pointers. Nothing is validated, so all
    /// four pointers must be non-null and writable.
    /// </summary>
    internal static unsafe void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion) {
        *nMajorVersion = 23;
        *nMinorVersion = 9;
        *nMajorBuildVersion = 0;
        *nMinorBuildVersion = 0;
    }
    /// <summary>
    /// Only drops the cached pointer; nothing is freed here. The next odrxCreateModuleObject call
    /// therefore builds a fresh instance from its hModule argument and zeroes that slot again.
    /// </summary>
    internal static unsafe void deleteModuleObject() {
        moduleInstance = null;
    }
    /// <summary>
    /// Returns whatever the static moduleClass field holds at the time of the call, which is null
    /// if it was never set.
    /// </summary>
    internal static unsafe OdRxClass* GetModuleClass() {
        return moduleClass;
    }
    /// <summary>
    /// self is not read, so every factory receives the same moduleClass descriptor.
    /// </summary>
    internal static unsafe OdRxClass* GetModuleClassForFactory(ManagedFactoryBase* self) {
        return moduleClass;
    }
    /// <summary>
    /// Forwards both arguments unchanged to QueryObjectForClass, so creating an object for a
    /// protocol class gives the same result as querying for it.
    /// </summary>
    internal static unsafe OdRxObject* CreateObjectForClass(ManagedFactoryBase* self, OdRxClass* protocolClass) {
        return QueryObjectForClass(self, protocolClass);
    }
    /// <summary>
    /// Runs module startup in a fixed order. The base part is initialized through a cast of self,
    /// then the four component groups run one after another, and FinishModuleInitialization runs
    /// last.
    /// </summary>
    internal static unsafe void InitializeModuleServices(OdMgModule* self) {
        // The cast treats the start of OdMgModule as a ManagedModuleBase, so the base initializer
        // works on the same address as self.
        InitializeModuleBase((ManagedModuleBase*)self);
        InitializeComponentGroup1();
        InitializeComponentGroup2();
        InitializeComponentGroup3();
        InitializeComponentGroup4();
        // Placed after all four group initializers, so it runs only once each group call has
        // returned.
        FinishModuleInitialization();
    }
    /// <summary>
    /// The wrapper keeps a single native pointer in its first 8 bytes. This reads and returns it as
    /// it is, with no reference count change and no null check.
    /// </summary>
    internal static unsafe OdGiMaterialMapNet* GetMaterialMapNet(NativeBlock013* self) {
        return *(OdGiMaterialMapNet**)self;
    }
    internal static unsafe OdGiMaterialColorNet* GetMaterialColorNet(NativeBlock012* self) {
        return *(OdGiMaterialColorNet**)self;
    }
    /// <summary>
    /// Performs exactly the same read as GetMaterialColorNet; both return the pointer stored at
    /// offset 0 of the block.
    /// </summary>
    internal static unsafe OdGiMaterialColorNet* GetMaterialColorNetValue(NativeBlock012* self) {
        return *(OdGiMaterialColorNet**)self;
    }
    /// <summary>
    /// Like the other GetDbX and GetGeX accessors here, this returns the raw object pointer at
    /// offset 0 of the wrapper. It may be null when the wrapper is empty, and the reference count
    /// is not touched.
    /// </summary>
    internal static unsafe OdDbPlaceHolder* GetDbPlaceHolder(HollowKestrel* self) {
        return *(OdDbPlaceHolder**)self;
    }
    /// <summary>
    /// Builds a typed smart pointer from a generic one. The slot in self is zeroed, the generic
    /// pointer's raw value is read as a 64-bit integer from pObject's first field, and
    /// AssignDbPlaceHolder stores it. self is returned so the call can be used as an expression.
    /// </summary>
    internal static unsafe HollowKestrel* InitDbPlaceHolderFromRx(HollowKestrel* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        // Because the slot was zeroed just before, the assign helper starts from a null pointer
        // rather than whatever bytes the storage held.
        AssignDbPlaceHolder(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbTrace* GetDbTrace(NativeBlock39* self) {
        return *(OdDbTrace**)self;
    }
    /// <summary>
    /// Follows the same zero-then-assign order as InitDbPlaceHolderFromRx; only the assign helper
    /// and the wrapper type differ.
    /// </summary>
    internal static unsafe NativeBlock39* InitDbTraceFromRx(NativeBlock39* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbTrace(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdGiEdgeStyle* GetGiEdgeStyle(NativeBlock1312* self) {
        return *(OdGiEdgeStyle**)self;
    }
    internal static unsafe NativeBlock1312* InitGiEdgeStyleFromRx(NativeBlock1312* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignGiEdgeStyle(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPdfReference* GetDbPdfReference(HollowJetty* self) {
        return *(OdDbPdfReference**)self;
    }
    internal static unsafe HollowJetty* InitDbPdfReferenceFromRx(HollowJetty* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPdfReference(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPdfDefinition* GetDbPdfDefinition(HollowIsle* self) {
        return *(OdDbPdfDefinition**)self;
    }
    internal static unsafe HollowIsle* InitDbPdfDefinitionFromRx(HollowIsle* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPdfDefinition(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbTableContent* GetDbTableContent(NativeBlock33* self) {
        return *(OdDbTableContent**)self;
    }
    internal static unsafe NativeBlock33* InitDbTableContentFromRx(NativeBlock33* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbTableContent(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbOle2Frame* GetDbOle2Frame(HollowAnchor* self) {
        return *(OdDbOle2Frame**)self;
    }
    internal static unsafe HollowAnchor* InitDbOle2FrameFromRx(HollowAnchor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbOle2Frame(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbFaceRecord* GetDbFaceRecord(BriskIsle* self) {
        return *(OdDbFaceRecord**)self;
    }
    internal static unsafe BriskIsle* InitDbFaceRecordFromRx(BriskIsle* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbFaceRecord(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPolyFaceMesh* GetDbPolyFaceMesh(IvoryFalcon* self) {
        return *(OdDbPolyFaceMesh**)self;
    }
    internal static unsafe IvoryFalcon* InitDbPolyFaceMeshFromRx(IvoryFalcon* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPolyFaceMesh(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPolyFaceMeshVertex* GetDbPolyFaceMeshVertex(IvoryGrove* self) {
        return *(OdDbPolyFaceMeshVertex**)self;
    }
    internal static unsafe IvoryGrove* InitDbPolyFaceMeshVertexFromRx(IvoryGrove* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPolyFaceMeshVertex(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Returns the pointer in the wrapper's first field as the field engine; the value is read only
    /// and left unchanged.
    /// </summary>
    internal static unsafe OdFdFieldEngine* GetFdFieldEngine(NativeBlock98* self) {
        return *(OdFdFieldEngine**)self;
    }
    internal static unsafe OdDbPolygonMesh* GetDbPolygonMesh(IvoryHarbor* self) {
        return *(OdDbPolygonMesh**)self;
    }
    internal static unsafe IvoryHarbor* InitDbPolygonMeshFromRx(IvoryHarbor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPolygonMesh(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPolygonMeshVertex* GetDbPolygonMeshVertex(IvoryIsle* self) {
        return *(OdDbPolygonMeshVertex**)self;
    }
    internal static unsafe IvoryIsle* InitDbPolygonMeshVertexFromRx(IvoryIsle* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPolygonMeshVertex(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDb3dPolyline* GetDb3dPolyline(NativeHandle61* self) {
        return *(OdDb3dPolyline**)self;
    }
    internal static unsafe NativeHandle61* InitDb3dPolylineFromRx(NativeHandle61* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDb3dPolyline(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDb3dPolylineVertex* GetDb3dPolylineVertex(NativeHandle62* self) {
        return *(OdDb3dPolylineVertex**)self;
    }
    internal static unsafe NativeHandle62* InitDb3dPolylineVertexFromRx(NativeHandle62* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDb3dPolylineVertex(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbSolid* GetDbSolid(NativeBlock16* self) {
        return *(OdDbSolid**)self;
    }
    internal static unsafe NativeBlock16* InitDbSolidFromRx(NativeBlock16* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbSolid(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbShape* GetDbShape(NativeBlock14* self) {
        return *(OdDbShape**)self;
    }
    internal static unsafe NativeBlock14* InitDbShapeFromRx(NativeBlock14* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbShape(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPlaneSurface* GetDbPlaneSurface(HollowLantern* self) {
        return *(OdDbPlaneSurface**)self;
    }
    internal static unsafe HollowLantern* InitDbPlaneSurfaceFromRx(HollowLantern* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPlaneSurface(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbRevolvedSurface* GetDbRevolvedSurface(NativeBlock2* self) {
        return *(OdDbRevolvedSurface**)self;
    }
    internal static unsafe NativeBlock2* InitDbRevolvedSurfaceFromRx(NativeBlock2* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbRevolvedSurface(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbExtrudedSurface* GetDbExtrudedSurface(BriskGrove* self) {
        return *(OdDbExtrudedSurface**)self;
    }
    internal static unsafe BriskGrove* InitDbExtrudedSurfaceFromRx(BriskGrove* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbExtrudedSurface(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Performs the same offset-0 read as the other accessors even though its name ends in 2; the
    /// matching initializer is InitDbPolylineFromRx.
    /// </summary>
    internal static unsafe OdDbPolyline* GetDbPolyline2(IvoryJetty* self) {
        return *(OdDbPolyline**)self;
    }
    internal static unsafe IvoryJetty* InitDbPolylineFromRx(IvoryJetty* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPolyline(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDb2dPolyline* GetDb2dPolyline(NativeHandle58* self) {
        return *(OdDb2dPolyline**)self;
    }
    internal static unsafe NativeHandle58* InitDb2dPolylineFromRx(NativeHandle58* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDb2dPolyline(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDb2dVertex* GetDb2dVertex(NativeHandle59* self) {
        return *(OdDb2dVertex**)self;
    }
    internal static unsafe NativeHandle59* InitDb2dVertexFromRx(NativeHandle59* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDb2dVertex(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbLoftedSurface* GetDbLoftedSurface(FrostCedar* self) {
        return *(OdDbLoftedSurface**)self;
    }
    internal static unsafe FrostCedar* InitDbLoftedSurfaceFromRx(FrostCedar* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbLoftedSurface(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Two iterator holders are equal when the 64-bit values in their first fields match, that is,
    /// when they refer to the same node address. Any other state is ignored. The MarshalAs U1
    /// attribute returns the result as a one-byte boolean.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsNodeHandle(std.IteratorHolder* self, std.IteratorHolder* _Right) {
        // The byte round trip reduces to the plain equality test. Two holders that both store zero
        // compare equal.
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe OdDbSubDMesh* GetDbSubDMesh(NativeBlock24* self) {
        return *(OdDbSubDMesh**)self;
    }
    internal static unsafe NativeBlock24* InitDbSubDMeshFromRx(NativeBlock24* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbSubDMesh(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDb3dSolid* GetDb3dSolid(NativeHandle63* self) {
        return *(OdDb3dSolid**)self;
    }
    internal static unsafe NativeHandle63* InitDb3dSolidFromRx(NativeHandle63* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDb3dSolid(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbBody* GetDbBody(NativeHandle117* self) {
        return *(OdDbBody**)self;
    }
    internal static unsafe NativeHandle117* InitDbBodyFromRx(NativeHandle117* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbBody(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbLine* GetDbLine(EmberKestrel* self) {
        return *(OdDbLine**)self;
    }
    internal static unsafe EmberKestrel* InitDbLineFromRx(EmberKestrel* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbLine(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbLayout* GetDbLayout(EmberEcho* self) {
        return *(OdDbLayout**)self;
    }
    /// <summary>
    /// Identical to GetDbLayout: both read the layout pointer from offset 0.
    /// </summary>
    internal static unsafe OdDbLayout* GetDbLayoutRef(EmberEcho* self) {
        return *(OdDbLayout**)self;
    }
    /// <summary>
    /// Takes a base-object smart pointer instead of an Rx one. Both layout initializers zero the
    /// slot and pass the raw first-field value to AssignDbLayout, so they differ only in the
    /// wrapper type they read from.
    /// </summary>
    internal static unsafe EmberEcho* InitDbLayoutFromBaseObject(EmberEcho* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbLayout(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// This Rx-pointer overload ends in the same AssignDbLayout call as InitDbLayoutFromBaseObject.
    /// </summary>
    internal static unsafe EmberEcho* InitDbLayoutFromRx(EmberEcho* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbLayout(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbPlotSettings* GetDbPlotSettings(HollowMeadow* self) {
        return *(OdDbPlotSettings**)self;
    }
    internal static unsafe HollowMeadow* InitDbPlotSettingsFromRx(HollowMeadow* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbPlotSettings(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbDatabaseSummaryInfo* GetDbDatabaseSummaryInfo(NativeHandle133* self) {
        return *(OdDbDatabaseSummaryInfo**)self;
    }
    internal static unsafe OdDbBlockEnd* GetDbBlockEnd(NativeHandle96* self) {
        return *(OdDbBlockEnd**)self;
    }
    internal static unsafe NativeHandle96* InitDbBlockEndFromRx(NativeHandle96* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbBlockEnd(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbBlockBegin* GetDbBlockBegin(NativeHandle94* self) {
        return *(OdDbBlockBegin**)self;
    }
    internal static unsafe NativeHandle94* InitDbBlockBeginFromRx(NativeHandle94* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbBlockBegin(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbEntity* GetDbEntity(AmberNimbus* self) {
        return *(OdDbEntity**)self;
    }
    internal static unsafe OdDbBlockTableRecord* GetDbBlockTableRecord(NativeHandle113* self) {
        return *(OdDbBlockTableRecord**)self;
    }
    /// <summary>
    /// Reads its source from an OdBaseObjectPtr rather than an OdRxObjectPtr, but uses the same
    /// zero-then-assign sequence.
    /// </summary>
    internal static unsafe NativeHandle113* InitDbBlockTableRecordFromBase(NativeHandle113* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbBlockTableRecord(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbDictionaryWithDefault* GetDbDictionaryWithDefault(AmberBeacon* self) {
        return *(OdDbDictionaryWithDefault**)self;
    }
    internal static unsafe AmberBeacon* InitDbDictionaryWithDefaultFromRx(AmberBeacon* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbDictionaryWithDefault(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdDbDataLink* GetDbDataLink(NativeHandle126* self) {
        return *(OdDbDataLink**)self;
    }
    internal static unsafe NativeHandle126* InitDbDataLinkFromRx(NativeHandle126* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignDbDataLink(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Copies the buffer handle and registers the new holder. The data pointer is copied from
    /// source into self, and the reference counter in the buffer header is incremented, so both
    /// handles share one buffer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe StreamCursor* CopyBufferHandle(StreamCursor* self, StreamCursor* source) {
        // source is read before self is written, so passing the same handle for both still copies
        // the right value.
        long bufferData = *(long*)source;
        *(long*)self = bufferData;
        // The counter sits in the header 16 bytes below the element data: for data at address A,
        // the counter is at A minus 16. The IsXBufferShared checks read this same counter.
        IncrementRefCounter((OdRefCounter*)(bufferData - 16L));
        return self;
    }
    internal static unsafe OdGiMaterialTexture* GetGiMaterialTexture(NativeBlock014* self) {
        return *(OdGiMaterialTexture**)self;
    }
    /// <summary>
    /// Identical to GetGiMaterialTexture; both read the texture pointer at offset 0.
    /// </summary>
    internal static unsafe OdGiMaterialTexture* GetGiMaterialTextureValue(NativeBlock014* self) {
        return *(OdGiMaterialTexture**)self;
    }
    /// <summary>
    /// Passes the raw pointer in pObject's first field to AssignMaterialTexturePointer and returns
    /// self. Unlike the FromRx initializers, it does not zero self first, so self must already hold
    /// a valid pointer or null.
    /// </summary>
    internal static unsafe NativeBlock014* AssignMaterialTexture(NativeBlock014* self, NativeBlock014* pObject) {
        AssignMaterialTexturePointer(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Stores the given pointer directly without calling any assign helper, and modifier is never
    /// read. The resulting wrapper holds pObject with no reference count change made here.
    /// </summary>
    internal static unsafe NativeBlock014* InitMaterialTextureFromPointer(NativeBlock014* self, OdGiMaterialTexture* pObject, OdRxObjMod modifier) {
        *(long*)self = (long)pObject;
        return self;
    }
    /// <summary>
    /// Produces an empty wrapper whose pointer is null, which the GetGiMaterialTexture accessors
    /// then return.
    /// </summary>
    internal static unsafe NativeBlock014* InitMaterialTextureNull(NativeBlock014* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Forwards to SetPoint2dValueAt and returns its result unchanged.
    /// </summary>
    internal static unsafe IndexYield* SetPoint2dAt(IndexYield* self, uint index, OdGePoint2d* val) {
        return SetPoint2dValueAt(self, index, val);
    }
    /// <summary>
    /// The element address is the data pointer plus index times 16 bytes; for example, index 3 lies
    /// 48 bytes past the start. The uint index is widened by the ulong literal before the multiply,
    /// so large indexes do not wrap at 32 bits. AssertPoint2dIndex runs before the address is
    /// formed.
    /// </summary>
    internal static unsafe OdGePoint2d* GetPoint2dPtr(IndexYield* self, uint arrayIndex) {
        AssertPoint2dIndex(self, arrayIndex);
        return (OdGePoint2d*)((long)(arrayIndex * 16ul) + *(long*)self);
    }
    /// <summary>
    /// Write access runs three steps in order: check the index, make the buffer unshared through
    /// CopyPoint2dBufferIfShared, then compute the address.
    /// </summary>
    internal static unsafe OdGePoint2d* GetPoint2dPtrForWrite(IndexYield* self, uint index) {
        AssertPoint2dIndex(self, index);
        CopyPoint2dBufferIfShared(self);
        // The data pointer is read again after the copy step, so the address belongs to the buffer
        // this array now owns. An address computed before the copy would point into storage still
        // shared with other holders.
        return (OdGePoint2d*)((long)(index * 16ul) + *(long*)self);
    }
    internal static unsafe ObjectIdArrayImpl* SetObjectIdAt(ObjectIdArrayImpl* self, uint index, OdDbObjectId* val) {
        return SetObjectIdValueAt(self, index, val);
    }
    /// <summary>
    /// Works like GetPoint2dPtrForWrite but with an 8-byte stride: index 5 lies 40 bytes past the
    /// data start.
    /// </summary>
    internal static unsafe OdDbObjectId* GetObjectIdPtrForWrite(ObjectIdArrayImpl* self, uint index) {
        AssertObjectIdIndex(self, index);
        CopyObjectIdBufferIfShared(self);
        return (OdDbObjectId*)((long)(index * 8ul) + *(long*)self);
    }
    /// <summary>
    /// Returns the address of slot _Pos in the pointer array whose start is stored in self, at 8
    /// bytes per slot. There is no bounds check, so the caller must keep _Pos inside the allocated
    /// range.
    /// </summary>
    internal static unsafe ManagedFactoryBase** GetNodeSlotAt(std.RangeAllocatorHolder* self, ulong _Pos) {
        return (ManagedFactoryBase**)((long)(_Pos * 8ul) + *(long*)self);
    }
    internal static unsafe void ResetEmptyBuffer(EmptyBufferHolder* self) {
    }
    internal static unsafe void DisposeEmptyBuffer(EmptyBufferHolder* self) {
    }
    /// <summary>
    /// Applies the zero-then-assign sequence used by the FromRx initializers, storing through
    /// AssignFactoryPtr.
    /// </summary>
    internal static unsafe NativeHandle46* InitPnFromRx(NativeHandle46* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        AssignFactoryPtr(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Stores the factory pointer as given, with no assign helper; modifier is not read.
    /// </summary>
    internal static unsafe NativeHandle46* InitPnFromFactory(NativeHandle46* self, ManagedFactoryBase* pObject, OdRxObjMod modifier) {
        *(long*)self = (long)pObject;
        return self;
    }
    /// <summary>
    /// Forwards to SetRxObjectValueAt and returns its result.
    /// </summary>
    internal static unsafe JournalJob* SetRxObjectAt(JournalJob* self, uint index, OdRxObjectPtr* val) {
        return SetRxObjectValueAt(self, index, val);
    }
    /// <summary>
    /// Passes the buffer header address, the data pointer minus 16, to ReleaseRxObjectBuffer rather
    /// than the data pointer itself.
    /// </summary>
    internal static unsafe void FreeRxObjectBuffer(JournalJob* self) {
        ReleaseRxObjectBuffer(*(long*)self - 16L);
    }
    /// <summary>
    /// Uses the same check, copy-if-shared and address order as the other write accessors, with
    /// 8-byte elements; the address is taken after the copy for the same reason.
    /// </summary>
    internal static unsafe OdRxObjectPtr* GetRxObjectPtrForWrite(JournalJob* self, uint index) {
        AssertRxObjectIndex(self, index);
        CopyRxObjectBufferIfShared(self);
        return (OdRxObjectPtr*)((long)(index * 8ul) + *(long*)self);
    }
    /// <summary>
    /// Thin forwarder to odrxFree with the same pointer.
    /// </summary>
    internal static unsafe void FreeNative(void* p) {
        odrxFree(p);
    }
    internal static unsafe void ReleaseBufferRefCount(StreamCursor.Buffer* self) {
        IncrementRefCounter((OdRefCounter*)self);
    }
    internal static unsafe OdDbWipeoutVariables* GetDbWipeoutVariables(NativeBlock68* self) {
        return *(OdDbWipeoutVariables**)self;
    }
    internal static unsafe OdDbRasterVariables* GetDbRasterVariables(JadeGrove* self) {
        return *(OdDbRasterVariables**)self;
    }
    /// <summary>
    /// The geometry accessors from here on follow the same layout: the wrapper's first field is the
    /// entity pointer, returned without a check.
    /// </summary>
    internal static unsafe OdGeNurbCurve2d* GetGeNurbCurve2d(NativeHandle15* self) {
        return *(OdGeNurbCurve2d**)self;
    }
    internal static unsafe OdGeSplineEnt2d* GetGeSplineEnt2d(NativeHandle35* self) {
        return *(OdGeSplineEnt2d**)self;
    }
    internal static unsafe OdGeNurbCurve3d* GetGeNurbCurve3d(NativeHandle16* self) {
        return *(OdGeNurbCurve3d**)self;
    }
    internal static unsafe OdGeSplineEnt3d* GetGeSplineEnt3d(NativeHandle36* self) {
        return *(OdGeSplineEnt3d**)self;
    }
    internal static unsafe OdGeNurbSurface* GetGeNurbSurface(NativeHandle17* self) {
        return *(OdGeNurbSurface**)self;
    }
    internal static unsafe OdGeLineSeg2d* GetGeLineSeg2d(NativeHandle11* self) {
        return *(OdGeLineSeg2d**)self;
    }
    internal static unsafe OdGeCircArc3d* GetGeCircArc3d(CircArc3dHandle* self) {
        return *(OdGeCircArc3d**)self;
    }
    internal static unsafe OdGeCircArc2d* GetGeCircArc2d(CircArc2dHandle* self) {
        return *(OdGeCircArc2d**)self;
    }
    internal static unsafe OdGeLine2d* GetGeLine2d(NativeHandle09* self) {
        return *(OdGeLine2d**)self;
    }
    internal static unsafe OdGeLinearEnt2d* GetGeLinearEnt2d(NativeHandle13* self) {
        return *(OdGeLinearEnt2d**)self;
    }
    /// <summary>
    /// Returns the node pointer stored in the iterator state's first field.
    /// </summary>
    internal static unsafe std.NodeSlot* GetListHeadNode(std.IteratorState* self) {
        return *(std.NodeSlot**)self;
    }
    /// <summary>
    /// Stores only the node address; _Plist is not kept. Handles built here therefore compare in
    /// EqualsNodeHandle by node alone.
    /// </summary>
    internal static unsafe std.IteratorHolder* InitNodeHandle(std.IteratorHolder* self, std.NodeSlot* _Pnode, std.ListHolder* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Returns other unchanged; self and the nil tag are not used.
    /// </summary>
    internal static unsafe std.ListBase* SelectIteratorOperand(std.ListBase* self, std.ListBase* other, std.NilTag nil) {
        return other;
    }
    /// <summary>
    /// Reinterprets the container address as a slot holding a node pointer. InitContainerFromHeap
    /// writes the head node into this first field.
    /// </summary>
    internal static unsafe std.NodeSlot** GetNodePtrFromContainer(std.ListNodeAllocator* self) {
        return (std.NodeSlot**)self;
    }
    internal static unsafe std.NodeSlot** GetNodePtrFromContainerCopy(std.ListNodeAllocator* self) {
        return (std.NodeSlot**)self;
    }
    /// <summary>
    /// Like the accessors around it, this returns the container's own address under another type;
    /// no field is read.
    /// </summary>
    internal static unsafe std.ListHolder* GetListRefFromContainer(std.ListNodeAllocator* self) {
        return (std.ListHolder*)self;
    }
    internal static unsafe std.ListBase* GetIteratorFromContainer(std.ListNodeAllocator* self) {
        return (std.ListBase*)self;
    }
    internal static unsafe std.LinkRef* GetMapFromContainer(std.ListNodeAllocator* self) {
        return (std.LinkRef*)self;
    }
    /// <summary>
    /// Frees the single node whose address is stored in the container's first field, with a node
    /// size of 48 bytes. This is the block that InitContainerFromHeap stored there.
    /// </summary>
    internal static unsafe void FreeNodeBlock(std.ListNodeAllocator* self) {
        DeallocateNodes(*(void**)self, 1ul, 48ul);
    }
    /// <summary>
    /// Returns the address of the field 8 bytes into the node that self's first field points to.
    /// </summary>
    internal static unsafe std.NodeSlot** GetNodeSlotNext(std.LinkBase* self) {
        return (std.NodeSlot**)(*(long*)self + 8L);
    }
    /// <summary>
    /// Like GetNodeSlotNext, but for the field 16 bytes into the node.
    /// </summary>
    internal static unsafe std.NodeSlot** GetNodeSlotPlus16(std.LinkBase* self) {
        return (std.NodeSlot**)(*(long*)self + 16L);
    }
    /// <summary>
    /// Returns the node pointer itself, typed as a pointer to the node's first slot, so this is the
    /// field at offset 0.
    /// </summary>
    internal static unsafe std.NodeSlot** GetNodeSlotBase(std.LinkBase* self) {
        return *(std.NodeSlot***)self;
    }
    internal static unsafe void ReleasePoint2dBuffer(IndexYield.Buffer* self) {
        IncrementRefCounter((OdRefCounter*)self);
    }
    internal static unsafe OdDbObjectIterator* GetDbObjectIterator(GlenLantern* self) {
        return *(OdDbObjectIterator**)self;
    }
    internal static unsafe OdDbSymbolTableIterator* GetDbSymbolTableIterator(NativeBlock30* self) {
        return *(OdDbSymbolTableIterator**)self;
    }
    internal static unsafe OdDbSymbolTableRecord* GetDbSymbolTableRecord(NativeBlock31* self) {
        return *(OdDbSymbolTableRecord**)self;
    }
    internal static unsafe OdDbHyperlinkCollection* GetDbHyperlinkCollection(DuskFalcon* self) {
        return *(OdDbHyperlinkCollection**)self;
    }
    internal static unsafe OdGePlane* GetGePlane(NativeHandle22* self) {
        return *(OdGePlane**)self;
    }
    internal static unsafe OdGeBoundedPlane* GetGeBoundedPlane(BoundedPlaneHandle* self) {
        return *(OdGeBoundedPlane**)self;
    }
    internal static unsafe OdGeLineSeg3d* GetGeLineSeg3d(NativeHandle12* self) {
        return *(OdGeLineSeg3d**)self;
    }
    internal static unsafe OdGeLine3d* GetGeLine3d(NativeHandle10* self) {
        return *(OdGeLine3d**)self;
    }
    internal static unsafe OdGeLinearEnt3d* GetGeLinearEnt3d(NativeHandle14* self) {
        return *(OdGeLinearEnt3d**)self;
    }
    internal static unsafe OdGePlanarEnt* GetGePlanarEnt(NativeHandle21* self) {
        return *(OdGePlanarEnt**)self;
    }
    internal static unsafe OdGeEntity3d* GetGeEntity3d(NativeHandle04* self) {
        return *(OdGeEntity3d**)self;
    }
    internal static unsafe OdGeEntity2d* GetGeEntity2d(NativeHandle03* self) {
        return *(OdGeEntity2d**)self;
    }
    internal static unsafe OdGeCurve2d* GetGeCurve2d(Curve2dHandle* self) {
        return *(OdGeCurve2d**)self;
    }
    /// <summary>
    /// Identical to GetDbEntity; both read the entity pointer at offset 0.
    /// </summary>
    internal static unsafe OdDbEntity* GetDbEntityCopy(AmberNimbus* self) {
        return *(OdDbEntity**)self;
    }
    internal static unsafe OdDbGripData* GetDbGripData(GripDataHandle* self) {
        return *(OdDbGripData**)self;
    }
    internal static unsafe void ReleaseObjectIdBuffer(ObjectIdArrayImpl.Buffer* self) {
        IncrementRefCounter((OdRefCounter*)self);
    }
    /// <summary>
    /// Uses memmove, so overlapping source and destination ranges are copied correctly. The byte
    /// count is numElements times 8 computed in 64 bits: 3 ids move 24 bytes, and a count of 0
    /// moves nothing.
    /// </summary>
    internal static unsafe void MoveObjectIds(OdDbObjectId* pDestination, OdDbObjectId* pSource, uint numElements) {
        memmove((void*)pDestination, (void*)pSource, numElements * 8ul);
    }
    internal static unsafe OdDbDatabase* GetDbDatabase(NativeHandle130* self) {
        return *(OdDbDatabase**)self;
    }
    /// <summary>
    /// The header lies 16 bytes below the data pointer held in the handle, which is the same place
    /// CopyBufferHandle updates the counter.
    /// </summary>
    internal static unsafe StreamCursor.Buffer* GetBufferHeader(StreamCursor* self) {
        return (StreamCursor.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// Returns the stored data pointer reinterpreted as an int pointer; unlike GetBufferHeader, it
    /// does not step back to the header.
    /// </summary>
    internal static unsafe int* GetBufferCountPtr(StreamCursor* self) {
        return *(int**)self;
    }
    internal static unsafe OdGeCurve3d* GetGeCurve3d(Curve3dHandle* self) {
        return *(OdGeCurve3d**)self;
    }
    /// <summary>
    /// Does nothing, because plain double values hold no resources to release.
    /// </summary>
    internal static unsafe void DestroyDoubles(double* pDestination, uint numElements) {
    }
    /// <summary>
    /// Same overlap-safe copy as MoveObjectIds, with an 8-byte element size.
    /// </summary>
    internal static unsafe void MoveDoubles(double* pDestination, double* pSource, uint numElements) {
        memmove((void*)pDestination, (void*)pSource, numElements * 8ul);
    }
    /// <summary>
    /// Steps 16 bytes back from the point data pointer to the header that holds the shared counter.
    /// </summary>
    internal static unsafe IndexYield.Buffer* GetPoint2dBufferHeader(IndexYield* self) {
        return (IndexYield.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// Returns the data pointer without stepping back, so element 0 is at this address.
    /// </summary>
    internal static unsafe OdGePoint2d* GetPoint2dData(IndexYield* self) {
        return *(OdGePoint2d**)self;
    }
    internal static unsafe void DestroyPoint2ds(OdGePoint2d* objects, uint numObjects) {
    }
    internal static unsafe void ClearPoint2ds(OdGePoint2d* pDestination, uint numElements) {
    }
    /// <summary>
    /// Overlap-safe copy with a 16-byte element size: 2 points move 32 bytes.
    /// </summary>
    internal static unsafe void MovePoint2ds(OdGePoint2d* pDestination, OdGePoint2d* pSource, uint numElements) {
        memmove((void*)pDestination, (void*)pSource, numElements * 16ul);
    }
    /// <summary>
    /// Uses the same 16-byte header offset as the other buffer handles.
    /// </summary>
    internal static unsafe MarkerKey.Buffer* GetMkBufferHeader(MarkerKey* self) {
        return (MarkerKey.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe OdGeSurface* GetGeSurface(NativeHandle38* self) {
        return *(OdGeSurface**)self;
    }
    /// <summary>
    /// The object id buffer's header is at the data pointer minus 16, as in the other array types.
    /// </summary>
    internal static unsafe ObjectIdArrayImpl.Buffer* GetObjectIdBufferHeader(ObjectIdArrayImpl* self) {
        return (ObjectIdArrayImpl.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe OdDbObjectId* GetObjectIdData(ObjectIdArrayImpl* self) {
        return *(OdDbObjectId**)self;
    }
    internal static unsafe ElementPointer** GetDmPointerSlot(std.AllocatorBase* self) {
        return (ElementPointer**)self;
    }
    /// <summary>
    /// Returns the same address under a different view type; no memory is read.
    /// </summary>
    internal static unsafe std.AllocatorRef* GetDmContainerView(std.AllocatorBase* self) {
        return (std.AllocatorRef*)self;
    }
    internal static unsafe void ResetDmContainer(std.AllocatorBase* self) {
    }
    internal static unsafe void ClearDmRange(std.RangeHolder* self, ElementPointer* first, ElementPointer* last) {
    }
    internal static unsafe ManagedFactoryBase*** GetManagedFactorySlot(std.FactoryAllocatorHolder* self) {
        return (ManagedFactoryBase***)self;
    }
    internal static unsafe ManagedFactoryBase*** GetManagedFactorySlotCopy(std.FactoryAllocatorHolder* self) {
        return (ManagedFactoryBase***)self;
    }
    internal static unsafe std.FactoryAllocator* GetAkhView(std.FactoryAllocatorHolder* self) {
        return (std.FactoryAllocator*)self;
    }
    internal static unsafe void ClearFactoryRange(std.RangeAllocatorHolder* self, ManagedFactoryBase** first, ManagedFactoryBase** last) {
    }
    /// <summary>
    /// Turns the stored 64-bit value back into a GCHandle and frees it, so the wrapper no longer
    /// stays reachable through this slot. The slot is then zeroed. The slot must hold a value
    /// written by AllocateGCHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGCHandle(DisposableHandle* self) {
        System.IntPtr handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Allocates a normal, non-pinned GCHandle for the wrapper, which keeps it alive until freed,
    /// and stores the handle's raw value in the first 8 bytes of self. Each call creates a new
    /// handle, so every call needs a matching FreeGCHandle.
    /// </summary>
    internal static unsafe DisposableHandle* AllocateGCHandle(DisposableHandle* self, Teigha.Runtime.DisposableWrapper t) {
        System.IntPtr handlePtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)self = (long)handlePtr.ToPointer();
        return self;
    }
    /// <summary>
    /// Runs the base 2d geometry destruction first, then frees the memory only when bit 1 of flags
    /// is set; bit 4 adds a null check before the free. For example, flags 0 destructs only, flags
    /// 1 destructs and frees, and flags 5 frees only a non-null pointer. self is returned in every
    /// case.
    /// </summary>
    internal static unsafe void* DeleteLineSeg2d(OdGeLineSeg2d* self, uint flags) {
        DestructGeEntity2d((OdGeEntity2d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    /// <summary>
    /// Uses the same flag handling as DeleteLineSeg2d, but the base step is the 3d entity
    /// destruction.
    /// </summary>
    internal static unsafe void* DeleteCircArc3d(OdGeCircArc3d* self, uint flags) {
        DestructGeEntity3d((OdGeEntity3d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    internal static unsafe void* DeleteCircArc2d(OdGeCircArc2d* self, uint flags) {
        DestructGeEntity2d((OdGeEntity2d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    /// <summary>
    /// Same bit 1 and bit 4 handling; the plane is destroyed as a 3d entity before any free.
    /// </summary>
    internal static unsafe void* DeletePlane(OdGePlane* self, uint flags) {
        DestructGeEntity3d((OdGeEntity3d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    internal static unsafe void* DeleteLineSeg3d(OdGeLineSeg3d* self, uint flags) {
        DestructGeEntity3d((OdGeEntity3d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    internal static unsafe void* DeleteLine3d(OdGeLine3d* self, uint flags) {
        DestructGeEntity3d((OdGeEntity3d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    /// <summary>
    /// Same pattern again, destroying the surface through the 3d entity base.
    /// </summary>
    internal static unsafe void* DeleteSurface(OdGeSurface* self, uint flags) {
        DestructGeEntity3d((OdGeEntity3d*)self);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                odrxFree((void*)self);
            } else if (self != null) {
                odrxFree((void*)self);
            }
        }
        return (void*)self;
    }
    /// <summary>
    /// These Destruct helpers only run base 2d or 3d destruction and never free memory, leaving the
    /// storage to whoever owns it.
    /// </summary>
    internal static unsafe void DestructLineSeg2d(OdGeLineSeg2d* self) {
        DestructGeEntity2d((OdGeEntity2d*)self);
    }
    internal static unsafe void DestructCircArc3d(OdGeCircArc3d* self) {
        DestructGeEntity3d((OdGeEntity3d*)self);
    }
    internal static unsafe void DestructCircArc2d(OdGeCircArc2d* self) {
        DestructGeEntity2d((OdGeEntity2d*)self);
    }
    internal static unsafe void DestructLinearEnt2d(OdGeLinearEnt2d* self) {
        DestructGeEntity2d((OdGeEntity2d*)self);
    }
    internal static unsafe void DestructLineSeg3d(OdGeLineSeg3d* self) {
        DestructGeEntity3d((OdGeEntity3d*)self);
    }
    internal static unsafe void DestructLine3d(OdGeLine3d* self) {
        DestructGeEntity3d((OdGeEntity3d*)self);
    }
    internal static unsafe void DestructLinearEnt3d(OdGeLinearEnt3d* self) {
        DestructGeEntity3d((OdGeEntity3d*)self);
    }
    internal static unsafe void DestructCurve2d(OdGeCurve2d* self) {
        DestructGeEntity2d((OdGeEntity2d*)self);
    }
    internal static unsafe void DestructCurve3d(OdGeCurve3d* self) {
        DestructGeEntity3d((OdGeEntity3d*)self);
    }
    /// <summary>
    /// Cleans up the module list by treating it as a RangeHolder and passing it to TidyRange.
    /// </summary>
    internal static unsafe void ReleaseRxModules(ManagedModuleBase.RxModules* self) {
        TidyRange((std.RangeHolder*)self);
    }
    /// <summary>
    /// Same forwarding to odrxFree as FreeNative.
    /// </summary>
    internal static unsafe void FreeNativeBlock(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// Stores the node address in the iterator state; the list argument is discarded.
    /// </summary>
    internal static unsafe std.IteratorState* InitListHead(std.IteratorState* self, std.NodeSlot* _Pnode, std.ListHolder* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Like the Get helpers below it, this returns the argument's address reinterpreted, without
    /// reading memory.
    /// </summary>
    internal static unsafe std.NativeBlock20* GetAklFromAkk(std.NativeBlock36* self) {
        return (std.NativeBlock20*)self;
    }
    internal static unsafe std.LinkRef* GetAkaFromAkk(std.NativeBlock36* self) {
        return (std.LinkRef*)self;
    }
    internal static unsafe std.ListHolder* GetAjxFromAkl(std.NativeBlock20* self) {
        return (std.ListHolder*)self;
    }
    internal static unsafe std.ListBase* GetAjyFromAkl(std.NativeBlock20* self) {
        return (std.ListBase*)self;
    }
    /// <summary>
    /// Returns self; _Al is never read.
    /// </summary>
    internal static unsafe std.TreeBase* ReturnFirstAkn(std.TreeBase* self, std.TreeBase* _Al) {
        return self;
    }
    /// <summary>
    /// Frees _Count consecutive nodes of 48 bytes each, starting at _Ptr; self is not used.
    /// </summary>
    internal static unsafe void FreeNodeArray(std.ListBase* self, std.NodeSlot* _Ptr, ulong _Count) {
        DeallocateNodes((void*)_Ptr, _Count, 48ul);
    }
    internal static unsafe std.ListHolder* GetAjxFromAjz(std.ListNodeAllocator* self) {
        return (std.ListHolder*)self;
    }
    internal static unsafe std.ListBase* GetAjyFromAjz(std.ListNodeAllocator* self) {
        return (std.ListBase*)self;
    }
    /// <summary>
    /// Frees one 48-byte node at _Pnode; the container itself is not consulted.
    /// </summary>
    internal static unsafe void FreeSingleNode(std.ListNodeAllocator* self, std.NodeSlot* _Pnode) {
        DeallocateNodes((void*)_Pnode, 1ul, 48ul);
    }
    /// <summary>
    /// Returns the node's own address as a pointer to its first slot, offset 0.
    /// </summary>
    internal static unsafe std.NodeSlot** GetNodePtrSlot(std.NodeSlot* _Pnode) {
        return (std.NodeSlot**)_Pnode;
    }
    /// <summary>
    /// Copies the 64-bit value in self's first field into target and returns target.
    /// </summary>
    internal static unsafe std.NodeCursor* CopyNodeSlot(std.LinkBase* self, std.NodeCursor* target) {
        *(long*)target = *(long*)self;
        return target;
    }
    internal static unsafe void ClearObjectIds(OdDbObjectId* objects, uint numObjects) {
    }
    /// <summary>
    /// Moves one 8-byte id; memmove makes overlapping arguments harmless.
    /// </summary>
    internal static unsafe void MoveObjectId(OdDbObjectId* pElement, OdDbObjectId* value) {
        memmove((void*)pElement, (void*)value, 8ul);
    }
    /// <summary>
    /// A buffer counts as shared when the counter in its header, 16 bytes below the data, is above
    /// 1. With a count of 1 this holder may write in place; with 2 or more, the write accessors
    /// copy first.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsRxBufferShared(NodeSlot* self) {
        return (byte)(GetRefCount(*(long*)self - 16L) > 1 ? 1 : 0) != 0;
    }
    /// <summary>
    /// No work is needed to clear plain doubles, so the body is empty.
    /// </summary>
    internal static unsafe void ClearDoubles(double* objects, uint numObjects) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPoint2dBufferShared(IndexYield* self) {
        return (byte)(GetRefCount(*(long*)self - 16L) > 1 ? 1 : 0) != 0;
    }
    internal static unsafe void MovePoint2d(OdGePoint2d* pElement, OdGePoint2d* value) {
        // Moves exactly one 16-byte point.
        memmove((void*)pElement, (void*)value, 16ul);
    }
    internal static unsafe void ClearPoint3ds(OdGePoint3d* objects, uint numObjects) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsObjectIdBufferShared(ObjectIdArrayImpl* self) {
        return (byte)(GetRefCount(*(long*)self - 16L) > 1 ? 1 : 0) != 0;
    }
    internal static unsafe std.AllocatorRef* GetAkeFromAkr(std.NativeBlock04* self) {
        return (std.AllocatorRef*)self;
    }
    internal static unsafe ElementPointer** GetDmPointerSlotCopy(std.AllocatorBase* self) {
        return (ElementPointer**)self;
    }
    internal static unsafe std.AllocatorHandle* GetAksFromAkd(std.AllocatorBase* self) {
        return (std.AllocatorHandle*)self;
    }
    /// <summary>
    /// Returns 2^61 − 1 whatever self holds; that value times 8 still fits in an unsigned 64-bit
    /// integer.
    /// </summary>
    internal static unsafe ulong GetMaxSize(std.RangeHolder* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Delegates cleanup of the range to TidyRange.
    /// </summary>
    internal static unsafe void ShrinkNodeBlock(std.RangeHolder* self) {
        TidyRange(self);
    }
    internal static unsafe std.FactoryAllocator* GetAkhFromAkt(std.NativeBlock03* self) {
        return (std.FactoryAllocator*)self;
    }
    internal static unsafe std.NodeAllocatorRef* GetAkuFromAkg(std.FactoryAllocatorHolder* self) {
        return (std.NodeAllocatorRef*)self;
    }
    internal static unsafe std.NodeAllocatorRef* GetAkuFromAkgCopy(std.FactoryAllocatorHolder* self) {
        return (std.NodeAllocatorRef*)self;
    }
    /// <summary>
    /// Returns the same constant as GetMaxSize, again without reading self.
    /// </summary>
    internal static unsafe ulong GetMaxCount(std.RangeAllocatorHolder* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Delegates to TidyFactoryRange for the factory pointer range.
    /// </summary>
    internal static unsafe void ShrinkSlotBlock(std.RangeAllocatorHolder* self) {
        TidyFactoryRange(self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsRxObjectBufferShared(JournalJob* self) {
        return (byte)(GetRefCount(*(long*)self - 16L) > 1 ? 1 : 0) != 0;
    }
    internal static unsafe std.NativeBlock20* GetAklFromAkkCopy(std.NativeBlock36* self) {
        return (std.NativeBlock20*)self;
    }
    internal static unsafe std.ListHolder* GetAjxFromAklCopy(std.NativeBlock20* self) {
        return (std.ListHolder*)self;
    }
    internal static unsafe std.ListBase* GetAjyFromAklCopy(std.NativeBlock20* self) {
        return (std.ListBase*)self;
    }
    /// <summary>
    /// Stores the node address in the cursor; the list argument is unused.
    /// </summary>
    internal static unsafe std.NodeCursor* InitAkoNode(std.NodeCursor* self, std.NodeSlot* _Pnode, std.ListHolder* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Negates the comparison in EqualsNodeHandle. The inner byte is 1 when the first fields match,
    /// and the outer test turns that into false, so two holders storing zero give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualNode(std.IteratorHolder* self, std.IteratorHolder* _Right) {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe std.NodeSlot** GetNodePtrSlotCopy(std.NodeSlot* _Pnode) {
        return (std.NodeSlot**)_Pnode;
    }
    /// <summary>
    /// Frees _Count nodes of 48 bytes from _Ptr, the same node size used elsewhere; self is unused.
    /// </summary>
    internal static unsafe void FreeAknArray(std.TreeBase* self, std.NodeSlot* _Ptr, ulong _Count) {
        DeallocateNodes((void*)_Ptr, _Count, 48ul);
    }
    /// <summary>
    /// An assignment-shaped method that copies nothing from other and returns self unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TreeBase* AssignAknHandle(std.TreeBase* self, std.TreeBase* other) {
        return self;
    }
    /// <summary>
    /// Allocates the head node through AllocateHeadNode and stores its address in the container's
    /// first field; FreeNodeBlock later frees that same block.
    /// </summary>
    internal static unsafe void InitContainerFromHeap(std.ListNodeAllocator* self) {
        *(long*)self = (long)AllocateHeadNode(self);
    }
    /// <summary>
    /// Constant true, returned as a one-byte boolean because of the MarshalAs U1 attribute.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AlwaysSucceeds() {
        return true;
    }
}
