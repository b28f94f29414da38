internal partial class Module1 {
    internal static unsafe NodeIterator* ReturnFirstAfterFree(NodeIterator* self) {
        ReleaseIteratorView((NodeIteratorView*)self);
        return self;
    }
    internal static unsafe NodeBlockAllocator* Identity(NodeBlockAllocator* self) {
        return self;
    }
    internal static unsafe NodeHolder* CastToBfe(NodeListHolder* self) {
        return (NodeHolder*)self;
    }
    internal static unsafe OdDbObjectId* ReturnValue(NodeContainer* self, OdDbObjectId* _Val) {
        // Neither self nor anything it points to is read; the address passed in as _Val is
        // returned as it is, and no copy of the id is made.
        return _Val;
    }
    /// <summary>
    /// Both arguments are ignored and no state changes, so any container and tag give the same
    /// result.
    /// </summary>
    internal static unsafe void NoOp(NodeContainer* self, NilTag nil) {
    }
    /// <summary>
    /// Delegates the comparison to CompareIds; self is not read. The return attribute makes native
    /// callers see the bool as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualId(NodeHolder* self, OdDbObjectId* _Left, OdDbObjectId* _Right) {
        return CompareIds(_Left, _Right);
    }
    internal static unsafe NodeHolder* CastFfToBfe(NativeBlock32* self) {
        return (NodeHolder*)self;
    }
    internal static unsafe NodeArrayAllocator* IdentityBfi(NodeArrayAllocator* self) {
        return self;
    }
    internal static unsafe OdDbObjectId* IdentityId(OdDbObjectId* _Val) {
        return _Val;
    }
    internal static unsafe OdDbObjectId* IdentityArg(OdDbObjectId* _Arg) {
        return _Arg;
    }
    internal static unsafe void NoOpAssign(NodeArrayAllocator* self, NodeLink** _Ptr) {
    }
    internal static unsafe void NoOpIdAssign(NodeArrayAllocator* self, OdDbObjectId* _Ptr) {
    }
    /// <summary>
    /// Copies the 8-byte pointer stored at value into the slot at _Ptr. When _Ptr is null, nothing
    /// is written. value is not checked and is dereferenced whenever _Ptr is non-null.
    /// </summary>
    internal static unsafe void CopyPointer(NodeArrayAllocator* self, NodeLink** _Ptr, NodeLink** value) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)value;
        }
    }
    /// <summary>
    /// Returns a fixed literal regardless of self. NullSentinelValueNil, MaxSizeValue and
    /// MaxSizeValueAlt return the identical literal and read none of their arguments, so a change
    /// to this value has to be made in all four to keep them equal.
    /// </summary>
    internal static unsafe ulong NullSentinelValue(NodeContainer* self) {
        return 461168601842738790ul;
    }
    internal static unsafe ulong NullSentinelValueNil(NodeBlockAllocator* self, NilTag nil) {
        return 461168601842738790ul;
    }
    internal static unsafe NodeBlockAllocator* CastToBfh(NodeListHolder* self) {
        return (NodeBlockAllocator*)self;
    }
    internal static unsafe NodeBlockAllocator* CastBfgToBfh(NativeBlock13* self) {
        return (NodeBlockAllocator*)self;
    }
    internal static unsafe ulong MaxSizeValue(NodeArrayAllocator* _Al) {
        return 461168601842738790ul;
    }
    internal static unsafe ulong MaxSizeValueAlt(NodeArrayAllocator* self) {
        return 461168601842738790ul;
    }
    /// <summary>
    /// Reinterprets the container as a list holder and asks BuyNode for a node carrying the id. The
    /// tag argument is not read.
    /// </summary>
    internal static unsafe NodeLink* GetNodeForId(NodeContainer* self, NilTag nil, OdDbObjectId* _Val) {
        return BuyNode((NodeListHolder*)self, _Val);
    }
    internal static unsafe NodeIterator* IdentityBdd(NodeIterator* _Arg) {
        return _Arg;
    }
    internal static unsafe NodeIterator* IdentityBddAlt(NodeIterator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Passes the node to DeallocateNode with the fixed arguments 1 and 40. The holder is not read,
    /// so every node freed through here gets the same two values.
    /// </summary>
    internal static unsafe void FreeNode(NodeListHolder* self, NodeLink* _Pnode) {
        DeallocateNode((void*)_Pnode, 1ul, 40ul);
    }
    /// <summary>
    /// Writes the stub pointer into the first 8 bytes of the id and returns the same id for
    /// chaining. No check is made, so a null stub simply yields an id holding null.
    /// </summary>
    internal static unsafe OdDbHardOwnershipId* SetHardOwnerStub(OdDbHardOwnershipId* self, OdDbStub* objectId) {
        *(OdDbStub**)self = objectId;
        return self;
    }
    /// <summary>
    /// Same single store as SetHardOwnerStub, for a soft-ownership id.
    /// </summary>
    internal static unsafe OdDbSoftOwnershipId* SetSoftOwnerStub(OdDbSoftOwnershipId* self, OdDbStub* objectId) {
        *(OdDbStub**)self = objectId;
        return self;
    }
    /// <summary>
    /// Same single store as SetHardOwnerStub, for a soft-pointer id.
    /// </summary>
    internal static unsafe OdDbSoftPointerId* SetSoftPointerStub(OdDbSoftPointerId* self, OdDbStub* objectId) {
        *(OdDbStub**)self = objectId;
        return self;
    }
    /// <summary>
    /// Releases the array buffer whose header sits 16 bytes before the data pointer stored in self.
    /// It then frees the 8-byte object itself only when bit 0 of flags is set. For example, flags 1
    /// releases the buffer and deletes self, while flags 0 or 2 release the buffer only. The same
    /// address is returned in both cases, so after a delete the caller must not dereference it.
    /// </summary>
    internal static unsafe void* FreeBlockWithOptionalDelete(BlockIndex* self, uint flags) {
        // Subtracting 16 from the stored data pointer gives the buffer header; every array type in
        // this file finds its header with this same offset.
        ReleaseBlockBuffer((BlockIndex.Buffer*)(*(long*)self - 16L));
        if ((flags & 1u) != 0u) {
            delete((void*)self, 8ul);
        }
        return (void*)self;
    }
    /// <summary>
    /// Returns the stored pointer with no reference-count call, so the caller gets a borrowed view
    /// of whatever the holder currently refers to.
    /// </summary>
    internal static unsafe OdDbDataTable* GetDataTable(NativeHandle129* self) {
        return *(OdDbDataTable**)self;
    }
    /// <summary>
    /// Zeroes the holder before calling SetDataTableObject, so the setter starts from an empty slot
    /// rather than whatever the memory held. The object pointer is taken from the first field of
    /// pObject.
    /// </summary>
    internal static unsafe NativeHandle129* AssignDataTable(NativeHandle129* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDataTableObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbDataColumn* GetDataColumn(NativeHandle125* self) {
        return *(OdDbDataColumn**)self;
    }
    /// <summary>
    /// Same zero-then-set order as AssignDataTable, for a data column holder.
    /// </summary>
    internal static unsafe NativeHandle125* AssignDataColumn(NativeHandle125* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDataColumnObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Forwards directly to SetCellAtCore and returns its result; this wrapper adds no index check
    /// or copy step of its own.
    /// </summary>
    internal static unsafe BlockIndex* SetCellAt(BlockIndex* self, uint index, NativeHandle124* val) {
        return SetCellAtCore(self, index, val);
    }
    /// <summary>
    /// Releases the buffer found 16 bytes before the data pointer. self itself is not modified, so
    /// it still holds the old data pointer afterwards.
    /// </summary>
    internal static unsafe void ReleaseBlock(BlockIndex* self) {
        ReleaseBlockBuffer((BlockIndex.Buffer*)(*(long*)self - 16L));
    }
    /// <summary>
    /// Returns the address of one cell for writing. The order matters: the index is checked,
    /// CopyBlockBeforeWrite runs, and only then is *self read. If that call replaces the buffer,
    /// the address therefore points into the new one. Cells are 8 bytes, so index 3 is the data
    /// pointer plus 24.
    /// </summary>
    internal static unsafe NativeHandle124* GetCellSlot(BlockIndex* self, uint index) {
        AssertCellIndex(self, index);
        CopyBlockBeforeWrite(self);
        return (NativeHandle124*)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe OdDbDataCell* GetDataCell(NativeHandle124* self) {
        return *(OdDbDataCell**)self;
    }
    internal static unsafe NativeHandle124* AssignDataCell(NativeHandle124* self, OdDbDataCell* pObject) {
        AssignDataCellPointer(self, pObject);
        return self;
    }
    /// <summary>
    /// Same zero-then-set order as AssignDataTable, for a data cell built from a generic object
    /// pointer.
    /// </summary>
    internal static unsafe NativeHandle124* AssignDataCellFromObject(NativeHandle124* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDataCellFromObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Casts the header straight to OdRefCounter, so the counter is taken from the first bytes of
    /// the buffer header.
    /// </summary>
    internal static unsafe void ReleaseBuffer2(BlockIndex.Buffer* self) {
        ReleaseRefCounter((OdRefCounter*)self);
    }
    /// <summary>
    /// True when the reference count in the buffer header exceeds 1, meaning another array shares
    /// the buffer. A count of exactly 1 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraReferences(BlockIndex* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Gives the header address without touching the reference count.
    /// </summary>
    internal static unsafe BlockIndex.Buffer* GetBufferHeader(BlockIndex* self) {
        return (BlockIndex.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// Returns the raw data pointer without the index check and copy step that GetCellSlot
    /// performs, so it reflects the buffer as currently shared.
    /// </summary>
    internal static unsafe NativeHandle124* GetBlockData(BlockIndex* self) {
        return *(NativeHandle124**)self;
    }
    /// <summary>
    /// Compares the stored pointers, not the cells' contents. Two holders are equal only when they
    /// refer to the same object, and two empty holders compare equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CellsEqual(NativeHandle124* self, NativeHandle124* pObject) {
        return (byte)(*(long*)self == *(long*)pObject ? 1 : 0) != 0;
    }
    internal static unsafe OdDbDataCell* GetCellValue(NativeHandle124* self) {
        return *(OdDbDataCell**)self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysFalse3() {
        return false;
    }
    /// <summary>
    /// Reads the cell pointer held by pObject and routes it through AssignDataCellPointer, so the
    /// same assignment logic applies as in AssignDataCell.
    /// </summary>
    internal static unsafe NativeHandle124* AssignCellFromCell(NativeHandle124* self, NativeHandle124* pObject) {
        AssignDataCellPointer(self, *(OdDbDataCell**)pObject);
        return self;
    }
    internal static unsafe OdDbDataCell* GetCellObject(NativeHandle124* self) {
        return *(OdDbDataCell**)self;
    }
    internal static unsafe NativeHandle124* IdentityCell(NativeHandle124* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// self is not used. The copy covers len cells from source to dest via CopyCellRange.
    /// </summary>
    internal static unsafe void CopyCells(BlockIndex* self, NativeHandle124* dest, NativeHandle124* source, uint len) {
        CopyCellRange(dest, source, len);
    }
    /// <summary>
    /// Sets the stored pointer to zero with no release call, so any object it referred to is not
    /// released by this method.
    /// </summary>
    internal static unsafe NativeHandle124* ClearCell(NativeHandle124* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe OdDbDictionaryIterator* GetDictionaryIterator(AmberAnchor* self) {
        return *(OdDbDictionaryIterator**)self;
    }
    internal static unsafe OdDbDictionary* GetDictionary(NativeHandle138* self) {
        return *(OdDbDictionary**)self;
    }
    /// <summary>
    /// Zero-then-set, as in AssignDataTable, for a dictionary holder.
    /// </summary>
    internal static unsafe NativeHandle138* AssignDictionary(NativeHandle138* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDictionaryObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbObject* GetObject(GlenFalcon* self) {
        return *(OdDbObject**)self;
    }
    /// <summary>
    /// Zero-then-set, as in AssignDataTable, for a generic database object holder.
    /// </summary>
    internal static unsafe GlenFalcon* AssignObject(GlenFalcon* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetObjectFromRx(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Hands OnProcessExit2 to _atexit_m as an unmanaged function pointer. Each call makes another
    /// registration request.
    /// </summary>
    internal static unsafe void RegisterExitHandler2() {
        _atexit_m((delegate*<void>)(&OnProcessExit2));
    }
    /// <summary>
    /// True only when the stored interface pointer is zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullHandle(ATL.AcadObjectComPtr* self) {
        return (byte)(*(long*)self == 0L ? 1 : 0) != 0;
    }
    /// <summary>
    /// Returns the stored pointer unchanged under a different pointer type.
    /// </summary>
    internal static unsafe ATL.NoAddRefAcadObject* GetHandleTarget(ATL.AcadObjectComPtr* self) {
        return *(ATL.NoAddRefAcadObject**)self;
    }
    internal static unsafe IAcadObject* GetAcadObject(ATL.AcadObjectComPtr* self) {
        return *(IAcadObject**)self;
    }
    internal static unsafe OdDbObjectContextInterface* GetContextInterface(GlenJetty* self) {
        return *(OdDbObjectContextInterface**)self;
    }
    /// <summary>
    /// Zero-then-set, but here pObject is already the raw object pointer, not a smart-pointer
    /// wrapper, so it is passed on without a dereference.
    /// </summary>
    internal static unsafe GlenJetty* AssignContextFromObject(GlenJetty* self, OdRxObject* pObject) {
        *(long*)self = 0L;
        SetContextFromObject(self, pObject);
        return self;
    }
    /// <summary>
    /// Stores the pointer directly. mod is not read and no setter or reference call is involved,
    /// unlike the zero-then-set assigners.
    /// </summary>
    internal static unsafe GlenJetty* AssignContextInterface(GlenJetty* self, OdDbObjectContextInterface* pObject, OdRxObjMod mod) {
        *(OdDbObjectContextInterface**)self = pObject;
        return self;
    }
    internal static unsafe OdDbPaperOrientationPE* GetPaperOrientation(HollowGrove* self) {
        return *(OdDbPaperOrientationPE**)self;
    }
    /// <summary>
    /// Direct store, like AssignContextInterface; mod is ignored.
    /// </summary>
    internal static unsafe HollowGrove* AssignPaperOrientation(HollowGrove* self, OdDbPaperOrientationPE* pObject, OdRxObjMod mod) {
        *(OdDbPaperOrientationPE**)self = pObject;
        return self;
    }
    internal static unsafe OdDbAnnotativeObjectPE* GetAnnotativePE(NativeHandle71* self) {
        return *(OdDbAnnotativeObjectPE**)self;
    }
    /// <summary>
    /// Direct store; mod is ignored.
    /// </summary>
    internal static unsafe NativeHandle71* AssignAnnotativePE(NativeHandle71* self, OdDbAnnotativeObjectPE* pObject, OdRxObjMod mod) {
        *(OdDbAnnotativeObjectPE**)self = pObject;
        return self;
    }
    /// <summary>
    /// Releases the reactor buffer whose header precedes the data pointer by 16 bytes; self is left
    /// holding its old pointer.
    /// </summary>
    internal static unsafe void ReleaseReactorBlock(BoundsBox* self) {
        ReleaseReactorBuffer((BoundsBox.Buffer*)(*(long*)self - 16L));
    }
    /// <summary>
    /// Follows the same order as GetCellSlot: index check, copy step, then the read of *self.
    /// Reactor entries are 8 bytes, so index 2 is the data pointer plus 16.
    /// </summary>
    internal static unsafe GlenNimbus* GetReactorSlot(BoundsBox* self, uint index) {
        AssertReactorIndex(self, index);
        CopyReactorsBeforeWrite(self);
        return (GlenNimbus*)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe OdDbObjectReactor* GetReactor(GlenNimbus* self) {
        return *(OdDbObjectReactor**)self;
    }
    internal static unsafe OdDbObject* GetObjectFromHolder(GlenFalcon* self) {
        return *(OdDbObject**)self;
    }
    /// <summary>
    /// Clears the interface pointer without releasing it.
    /// </summary>
    internal static unsafe ATL.ComPtrBase* ResetHandleLl(ATL.ComPtrBase* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe BoundsBox.Buffer* GetReactorBufferHeader(BoundsBox* self) {
        return (BoundsBox.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe OdDbObject* GetObjectAlt(GlenFalcon* self) {
        return *(OdDbObject**)self;
    }
    /// <summary>
    /// Clears the stored pointer without any release call.
    /// </summary>
    internal static unsafe ATL.AcadObjectComPtr* ResetHandle(ATL.AcadObjectComPtr* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Same shared-buffer test as HasExtraReferences, applied to the reactor array: true only for a
    /// reference count of 2 or more.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraReactorReferences(BoundsBox* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysFalseReactor() {
        return false;
    }
    internal static unsafe OdDbObjectReactor* GetReactorValue(GlenNimbus* self) {
        return *(OdDbObjectReactor**)self;
    }
    /// <summary>
    /// self is unused; the copy of len entries is done entirely by CopyReactorRange.
    /// </summary>
    internal static unsafe void CopyReactors(BoundsBox* self, GlenNimbus* dest, GlenNimbus* source, uint len) {
        CopyReactorRange(dest, source, len);
    }
    internal static unsafe GlenNimbus* IdentityReactor(GlenNimbus* _Arg) {
        return _Arg;
    }
    internal static unsafe OdDbObjectReactor* IdentityObjectReactor(OdDbObjectReactor* self) {
        return self;
    }
    /// <summary>
    /// Releases through the OdRxObject base by pointer cast.
    /// </summary>
    internal static unsafe void ReleaseObjectReactor(OdDbObjectReactor* self) {
        ReleaseRxObject((OdRxObject*)self);
    }
    /// <summary>
    /// Moves the stored pointer out to the caller and leaves zero behind. The holder no longer
    /// refers to the reactor, and a second call returns null. The caller becomes responsible for
    /// the returned pointer.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.OdMgObjectReactor* TakeMgObjectReactor(MgObjectReactorPtr* self) {
        long previous = *(long*)self;
        *(long*)self = 0L;
        return (Teigha.DatabaseServices.OdMgObjectReactor*)previous;
    }
    /// <summary>
    /// Direct store; mod is ignored and the previous pointer is overwritten without release.
    /// </summary>
    internal static unsafe MgObjectReactorPtr* AssignMgObjectReactor(MgObjectReactorPtr* self, Teigha.DatabaseServices.OdMgObjectReactor* pObject, OdRxObjMod mod) {
        *(Teigha.DatabaseServices.OdMgObjectReactor**)self = pObject;
        return self;
    }
    /// <summary>
    /// FreeMemory and FreeMemoryAlt both pass p straight to odrxFree.
    /// </summary>
    internal static unsafe void FreeMemory(void* p) {
        odrxFree(p);
    }
    internal static unsafe void FreeMemoryAlt(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// Converts the IntPtr value stored in the slot back into a GCHandle, frees it, then zeroes the
    /// slot. Converting a zero IntPtr throws InvalidOperationException, so a second free on the
    /// same slot throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(DBObjectEventExtenderSlot* self) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Allocates a normal (strong) handle whose target is null and stores its IntPtr form in the
    /// first 8 bytes of self. The previous slot contents are not read, so each allocation must be
    /// paired with exactly one FreeGcHandle before the slot is reused.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DBObjectEventExtenderSlot* AllocateGcHandle(DBObjectEventExtenderSlot* self) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)handlePtr.ToPointer();
        return self;
    }
    /// <summary>
    /// Checks the index but performs no copy step, unlike GetCellSlot. Entries are 4 bytes, so
    /// index 5 is the data pointer plus 20.
    /// </summary>
    internal static unsafe int* GetIntSlot(MarkerSet* self, uint index) {
        AssertIntIndex(self, index);
        return (int*)((long)(index * 4ul) + *(long*)self);
    }
    /// <summary>
    /// Index check only, no copy step. Ids are 8 bytes, so index 3 is 24 bytes past the data
    /// pointer.
    /// </summary>
    internal static unsafe OdDbObjectId* GetIdSlot(BitMatrix* self, uint index) {
        AssertIdIndex(self, index);
        return (OdDbObjectId*)((long)(index * 8ul) + *(long*)self);
    }
    /// <summary>
    /// Index check only. Typed ids take 16 bytes each, so index 2 is 32 bytes past the data
    /// pointer.
    /// </summary>
    internal static unsafe OdDbTypedId* GetTypedIdSlot(BitMask* self, uint index) {
        AssertTypedIdIndex(self, index);
        return (OdDbTypedId*)((long)(index * 16ul) + *(long*)self);
    }
    /// <summary>
    /// As for every array here, the header lies 16 bytes before the data pointer kept in self.
    /// </summary>
    internal static unsafe MarkerSet.Buffer* GetIntBufferHeader(MarkerSet* self) {
        return (MarkerSet.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe BitMatrix.Buffer* GetIdBufferHeader(BitMatrix* self) {
        return (BitMatrix.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe BitMask.Buffer* GetTypedIdBufferHeader(BitMask* self) {
        return (BitMask.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe OdDbPoint* GetPoint(IvoryAnchor* self) {
        return *(OdDbPoint**)self;
    }
    /// <summary>
    /// Zero-then-set, as in AssignDataTable, for a point entity holder.
    /// </summary>
    internal static unsafe IvoryAnchor* AssignPoint(IvoryAnchor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetPointObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbText* GetText(NativeBlock36* self) {
        return *(OdDbText**)self;
    }
    internal static unsafe NativeBlock36* AssignText(NativeBlock36* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetTextObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbTextStyleTableRecord* GetTextStyle(NativeBlock38* self) {
        return *(OdDbTextStyleTableRecord**)self;
    }
    /// <summary>
    /// Zero-then-set, but the source is a base-object wrapper, whose first field is read as the
    /// object pointer.
    /// </summary>
    internal static unsafe NativeBlock38* AssignTextStyle(NativeBlock38* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        SetTextStyleObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Writes the stub pointer into the id's first 8 bytes, with the same unchecked store as
    /// SetHardOwnerStub.
    /// </summary>
    internal static unsafe OdDbObjectId* SetObjectIdStub(OdDbObjectId* self, OdDbStub* objectId) {
        *(OdDbStub**)self = objectId;
        return self;
    }
    /// <summary>
    /// Zero-then-set for an entity holder. No getter for this holder type appears alongside it.
    /// </summary>
    internal static unsafe NativeBlock61* AssignEntity(NativeBlock61* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetEntityObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbVisualStyle* GetVisualStyle(NativeBlock66* self) {
        return *(OdDbVisualStyle**)self;
    }
    internal static unsafe NativeBlock66* AssignVisualStyle(NativeBlock66* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetVisualStyleObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdGiVariant* GetGiVariant(NativeBlock050* self) {
        return *(OdGiVariant**)self;
    }
    internal static unsafe OdDbDiametricDimension* GetDiametricDimension(NativeHandle137* self) {
        return *(OdDbDiametricDimension**)self;
    }
    /// <summary>
    /// Zero-then-set for a diametric dimension holder.
    /// </summary>
    internal static unsafe NativeHandle137* AssignDiametricDimension(NativeHandle137* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDiametricDimensionObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Releases through the OdDbObject base by pointer cast; ReleaseSymbolRecord does the same for
    /// a symbol table record.
    /// </summary>
    internal static unsafe void ReleaseDimStyleRecord(OdDbDimStyleTableRecord* self) {
        ReleaseDbObject((OdDbObject*)self);
    }
    internal static unsafe void ReleaseSymbolRecord(OdDbSymbolTableRecord* self) {
        ReleaseDbObject((OdDbObject*)self);
    }
    internal static unsafe OdDbDimStyleTableRecord* GetDimStyleRecord(AmberEcho* self) {
        return *(OdDbDimStyleTableRecord**)self;
    }
    internal static unsafe AmberEcho* AssignDimStyleRecord(AmberEcho* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDimStyleRecordObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbDimStyleTable* GetDimStyleTable(AmberDrift* self) {
        return *(OdDbDimStyleTable**)self;
    }
    /// <summary>
    /// Zero-then-set from a base-object wrapper, as in AssignTextStyle.
    /// </summary>
    internal static unsafe AmberDrift* AssignDimStyleTable(AmberDrift* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        SetDimStyleTableObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Sets the full 8-byte handle value to zero.
    /// </summary>
    internal static unsafe OdDbHandle* ResetDbHandle(OdDbHandle* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Copies the whole 8-byte handle value from value into self.
    /// </summary>
    internal static unsafe OdDbHandle* CopyDbHandle(OdDbHandle* self, OdDbHandle* value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Releases the record buffer located 16 bytes before the data pointer.
    /// </summary>
    internal static unsafe void ReleaseIntVectorBuffer(VertexList* self) {
        ReleaseRecordBlock((VertexList.Buffer*)(*(long*)self - 16L));
    }
    /// <summary>
    /// Index check, then copy step, then address. Record pairs are 16 bytes, so index 4 is 64 bytes
    /// past the data pointer.
    /// </summary>
    internal static unsafe std.RecordPair* GetRecordSlot(VertexList* self, uint index) {
        AssertRecordIndex(self, index);
        CopyRecordsBeforeWrite(self);
        return (std.RecordPair*)((long)(index * 16ul) + *(long*)self);
    }
    /// <summary>
    /// Direct store; mod is ignored.
    /// </summary>
    internal static unsafe NativeHandle113* AssignBlockTableRecord(NativeHandle113* self, OdDbBlockTableRecord* pObject, OdRxObjMod mod) {
        *(OdDbBlockTableRecord**)self = pObject;
        return self;
    }
    internal static unsafe void ReleaseRecordBuffer(VertexList.Buffer* self) {
        ReleaseRefCounter((OdRefCounter*)self);
    }
    internal static unsafe VertexList.Buffer* GetRecordBufferHeader(VertexList* self) {
        return (VertexList.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// True when the record buffer's reference count is above 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraRecordReferences(VertexList* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Takes no per-element action for any count, including zero.
    /// </summary>
    internal static unsafe void NoOpDestroyRecords(std.RecordPair* objects, uint numObjects) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysFalseRecord() {
        return false;
    }
    internal static unsafe void NoOpDestroyRecord(std.RecordPair* pObject) {
    }
    internal static unsafe std.RecordPair* IdentityRecord(std.RecordPair* _Arg) {
        return _Arg;
    }
    internal static unsafe void ReleaseFiler(OdDbFiler* self) {
        ReleaseRxObject((OdRxObject*)self);
    }
    internal static unsafe void ReleaseDwgFiler(OdDbDwgFiler* self) {
        ReleaseRxObject((OdRxObject*)self);
    }
    internal static unsafe Teigha.DatabaseServices.OdMgDwgFiler* GetMgDwgFiler(MgDwgFilerPtr* self) {
        return *(Teigha.DatabaseServices.OdMgDwgFiler**)self;
    }
    /// <summary>
    /// Recovers the managed filer from the handle stored in the slot. A freshly allocated handle
    /// has a null target and yields null. A target of another type throws InvalidCastException, and
    /// a zeroed slot throws InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.DwgFiler GetDwgFilerTarget(DwgFilerGcRoot* self) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Teigha.DatabaseServices.DwgFiler)handle.Target;
    }
    /// <summary>
    /// GCHandle is a value type, but setting Target on the local copy updates the runtime's handle
    /// entry. The IntPtr kept in the slot therefore stays valid and is not rewritten.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DwgFilerGcRoot* SetDwgFilerTarget(DwgFilerGcRoot* self, Teigha.DatabaseServices.DwgFiler t) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)t;
        return self;
    }
    internal static unsafe MgDwgFilerPtr* AssignMgDwgFiler(MgDwgFilerPtr* self, Teigha.DatabaseServices.OdMgDwgFiler* pObject, OdRxObjMod mod) {
        *(Teigha.DatabaseServices.OdMgDwgFiler**)self = pObject;
        return self;
    }
    internal static unsafe void FreeDwgMemory(void* p) {
        odrxFree(p);
    }
    internal static unsafe void FreeDwgMemoryAlt(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// Frees the filer handle and zeroes the slot, in the same order as FreeGcHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDwgGcHandle(DwgFilerGcRoot* self) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Allocates an empty strong handle for a DWG filer; the target is set later through
    /// SetDwgFilerTarget.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DwgFilerGcRoot* AllocateDwgGcHandle(DwgFilerGcRoot* self) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)handlePtr.ToPointer();
        return self;
    }
    internal static unsafe void ReleaseDxfFiler(OdDbDxfFiler* self) {
        ReleaseRxObject((OdRxObject*)self);
    }
    internal static unsafe Teigha.DatabaseServices.OdMgDxfFiler* GetMgDxfFiler(MgDxfFilerPtr* self) {
        return *(Teigha.DatabaseServices.OdMgDxfFiler**)self;
    }
    /// <summary>
    /// Same recovery as GetDwgFilerTarget, cast to DxfFiler, with the same null and exception
    /// outcomes.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.DxfFiler GetDxfFilerTarget(DxfFilerGcRoot* self) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Teigha.DatabaseServices.DxfFiler)handle.Target;
    }
    /// <summary>
    /// Same in-place target update as SetDwgFilerTarget, for a DXF filer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe DxfFilerGcRoot* SetDxfFilerTarget(DxfFilerGcRoot* self, Teigha.DatabaseServices.DxfFiler t) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)t;
        return self;
    }
    internal static unsafe MgDxfFilerPtr* AssignMgDxfFiler(MgDxfFilerPtr* self, Teigha.DatabaseServices.OdMgDxfFiler* pObject, OdRxObjMod mod) {
        *(Teigha.DatabaseServices.OdMgDxfFiler**)self = pObject;
        return self;
    }
    internal static unsafe void FreeDxfMemory(void* p) {
        odrxFree(p);
    }
    internal static unsafe void FreeDxfMemoryAlt(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// Frees the DXF filer handle, then zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDxfGcHandle(DxfFilerGcRoot* self) {
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Allocates an empty strong handle for a DXF filer, following the same pairing rule as
    /// AllocateGcHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DxfFilerGcRoot* AllocateDxfGcHandle(DxfFilerGcRoot* self) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)handlePtr.ToPointer();
        return self;
    }
    /// <summary>
    /// Index check, copy step, then an 8-byte stride, so index 1 is at the data pointer plus 8.
    /// </summary>
    internal static unsafe AmberLantern* GetBayElement(ChunkInfo* self, uint index) {
        AssertPropertyIndex(self, index);
        CopyPropertiesBeforeWrite(self);
        return (AmberLantern*)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe OdDbDynBlockReferenceProperty* GetDynBlockProperty(AmberLantern* self) {
        return *(OdDbDynBlockReferenceProperty**)self;
    }
    internal static unsafe OdDbDynBlockReferenceProperty* GetDynBlockPropertyAlt(AmberLantern* self) {
        return *(OdDbDynBlockReferenceProperty**)self;
    }
    /// <summary>
    /// Releases the result-buffer array's header found 16 bytes before its data.
    /// </summary>
    internal static unsafe void ReleaseBmzBlock(ScaleInfo* self) {
        ReleaseResBufBlock((ScaleInfo.Buffer*)(*(long*)self - 16L));
    }
    /// <summary>
    /// Same order as GetCellSlot: the result-buffer pointers are checked, copied if needed, and
    /// then addressed 8 bytes apart.
    /// </summary>
    internal static unsafe NativeBlock1072* GetBmzSlot(ScaleInfo* self, uint index) {
        AssertResBufIndex(self, index);
        CopyResBufsBeforeWrite(self);
        return (NativeBlock1072*)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe OdResBuf* GetResBuf(NativeBlock1072* self) {
        return *(OdResBuf**)self;
    }
    internal static unsafe OdResBuf* GetResBufAlt(NativeBlock1072* self) {
        return *(OdResBuf**)self;
    }
    internal static unsafe void ReleaseBmzBuffer(ScaleInfo.Buffer* self) {
        ReleaseRefCounter((OdRefCounter*)self);
    }
    internal static unsafe ScaleInfo.Buffer* GetBmzBufferHeader(ScaleInfo* self) {
        return (ScaleInfo.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// True when the property array's buffer count is above 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraBayReferences(ChunkInfo* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraBmzReferences(ScaleInfo* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysFalseBay() {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysFalseBmz() {
        return false;
    }
    internal static unsafe OdDbDynBlockReferenceProperty* GetDynBlockPropertyValue(AmberLantern* self) {
        return *(OdDbDynBlockReferenceProperty**)self;
    }
    internal static unsafe void CopyDynBlockProperties(ChunkInfo* self, AmberLantern* dest, AmberLantern* source, uint len) {
        CopyPropertyRange(dest, source, len);
    }
    /// <summary>
    /// self is unused; len entries go from source to dest through CopyResBufRange.
    /// </summary>
    internal static unsafe void CopyResBufs(ScaleInfo* self, NativeBlock1072* dest, NativeBlock1072* source, uint len) {
        CopyResBufRange(dest, source, len);
    }
    internal static unsafe AmberLantern* IdentityDynBlockProperty(AmberLantern* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeBlock1072* IdentityResBuf(NativeBlock1072* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Treats the start of the dim data as a dimension holder and passes pDim to
    /// SetDimensionObject, the same setter AssignDimension uses. Nothing else in the dim data is
    /// touched.
    /// </summary>
    internal static unsafe void AssignDimData(OdDbDimData* self, OdDbDimension* pDim) {
        SetDimensionObject((AmberFalcon*)self, pDim);
    }
    internal static unsafe OdDbDimension* GetDimension(AmberFalcon* self) {
        return *(OdDbDimension**)self;
    }
    internal static unsafe OdDbDimension* GetDimensionAlt(AmberFalcon* self) {
        return *(OdDbDimension**)self;
    }
    internal static unsafe AmberFalcon* AssignDimension(AmberFalcon* self, OdDbDimension* pObject) {
        SetDimensionObject(self, pObject);
        return self;
    }
    /// <summary>
    /// Clears the dimension pointer without releasing it.
    /// </summary>
    internal static unsafe AmberFalcon* ResetDimData(AmberFalcon* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// The entries are pointers to dim data, 8 bytes each. The index check and copy step run before
    /// *self is read.
    /// </summary>
    internal static unsafe OdDbDimData** GetDimDataSlot(MeshEdge* self, uint index) {
        AssertDimDataIndex(self, index);
        CopyDimDataBeforeWrite(self);
        return (OdDbDimData**)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe void ReleaseDimDataBuffer(MeshEdge.Buffer* self) {
        ReleaseRefCounter((OdRefCounter*)self);
    }
    internal static unsafe OdDbDimension* GetDimensionValue(AmberFalcon* self) {
        return *(OdDbDimension**)self;
    }
    internal static unsafe MeshEdge.Buffer* GetDimDataBufferHeader(MeshEdge* self) {
        return (MeshEdge.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe void NoOpDestroyDimData(OdDbDimData** objects, uint numObjects) {
    }
    /// <summary>
    /// Moves numElements pointers with memmove, so overlapping source and destination ranges are
    /// handled; 3 elements move 24 bytes. Only the pointers move; the objects they point to stay in
    /// place.
    /// </summary>
    internal static unsafe void MoveDimDataRange(OdDbDimData** pDestination, OdDbDimData** pSource, uint numElements) {
        memmove((void*)pDestination, (void*)pSource, numElements * 8ul);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraDimDataReferences(MeshEdge* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Constant true, in contrast to the AlwaysFalse helpers used for the other element types.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueDimData() {
        return true;
    }
    /// <summary>
    /// Copies exactly one 8-byte pointer from value into pElement.
    /// </summary>
    internal static unsafe void CopyDimDataSlot(OdDbDimData** pElement, OdDbDimData** value) {
        memmove((void*)pElement, (void*)value, 8ul);
    }
    internal static unsafe OdDbDimData** IdentityDimDataSlot(OdDbDimData** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Reallocates to len plus d and never reads logicalLength. The sum is taken in uint
    /// arithmetic, so a negative d shrinks the array: len 10 with d -2 requests 8. d must not be
    /// below minus len, or the sum wraps to a very large size.
    /// </summary>
    internal static unsafe void GrowDimData(MeshEdge* self, uint logicalLength, uint len, int d) {
        ReallocDimData(self, len + (uint)d, true);
    }
    internal static unsafe void NoOpDestroyDimDataRange(OdDbDimData** pDestination, uint numElements) {
    }
    internal static unsafe OdDbEllipse* GetEllipse(AmberMeadow* self) {
        return *(OdDbEllipse**)self;
    }
    /// <summary>
    /// Zero-then-set for an ellipse holder.
    /// </summary>
    internal static unsafe AmberMeadow* AssignEllipse(AmberMeadow* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetEllipseObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Initialises self only through the base-path initialiser, by reinterpreting it as
    /// OdDbBaseFullSubentPath.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* ResetFullSubentPath(OdDbFullSubentPath* self) {
        InitBaseFullSubentPath((OdDbBaseFullSubentPath*)self);
        return self;
    }
    internal static unsafe OdDbSymbolTableRecord* GetSymbolTableRecord(NativeBlock31* self) {
        return *(OdDbSymbolTableRecord**)self;
    }
    internal static unsafe OdDbEntityHyperlinkPE* GetHyperlinkPE(BriskAnchor* self) {
        return *(OdDbEntityHyperlinkPE**)self;
    }
    /// <summary>
    /// Direct store; mod is ignored.
    /// </summary>
    internal static unsafe BriskAnchor* AssignHyperlinkPE(BriskAnchor* self, OdDbEntityHyperlinkPE* pObject, OdRxObjMod mod) {
        *(OdDbEntityHyperlinkPE**)self = pObject;
        return self;
    }
    /// <summary>
    /// Reads the collection pointer held by pObject and hands it to SetHyperlinkCollection; pObject
    /// is left unchanged.
    /// </summary>
    internal static unsafe DuskFalcon* CopyHyperlinkCollection(DuskFalcon* self, DuskFalcon* pObject) {
        SetHyperlinkCollection(self, *(OdDbHyperlinkCollection**)pObject);
        return self;
    }
    /// <summary>
    /// Moves the collection pointer out and leaves zero behind, so the caller now holds the only
    /// reference from this holder.
    /// </summary>
    internal static unsafe OdDbHyperlinkCollection* TakeHyperlinkCollection(DuskFalcon* self) {
        long previous = *(long*)self;
        *(long*)self = 0L;
        return (OdDbHyperlinkCollection*)previous;
    }
    internal static unsafe DuskFalcon* ResetHyperlinkCollection(DuskFalcon* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Zero-then-set from a raw object pointer, like AssignContextFromObject.
    /// </summary>
    internal static unsafe NativeHandle71* AssignAnnotativeFromObject(NativeHandle71* self, OdRxObject* pObject) {
        *(long*)self = 0L;
        SetAnnotativeFromObject(self, pObject);
        return self;
    }
    internal static unsafe AmberNimbus* ResetLg(AmberNimbus* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Index check, copy step, then an 8-byte stride over untyped pointers.
    /// </summary>
    internal static unsafe void** GetVoidPtrSlot(MeshNode* self, uint index) {
        AssertVoidPtrIndex(self, index);
        CopyVoidPtrsBeforeWrite(self);
        return (void**)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe void ReleaseFullSubentBlock(MediaDescriptor* self) {
        ReleaseFullSubentArrayBuffer((MediaDescriptor.Buffer*)(*(long*)self - 16L));
    }
    /// <summary>
    /// Index check and copy step as in GetCellSlot. Full subentity paths take 24 bytes each, so
    /// index 2 is 48 bytes past the data pointer.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* GetFullSubentSlot(MediaDescriptor* self, uint index) {
        AssertFullSubentIndex(self, index);
        CopyFullSubentsBeforeWrite(self);
        return (OdDbFullSubentPath*)((long)(index * 24ul) + *(long*)self);
    }
    /// <summary>
    /// Same order as GetCellSlot, with 8-byte long entries, so index 3 is the data pointer plus 24.
    /// </summary>
    internal static unsafe long* GetLongSlot(FontHandle* self, uint index) {
        AssertLongIndex(self, index);
        CopyLongsBeforeWrite(self);
        return (long*)((long)(index * 8ul) + *(long*)self);
    }
    internal static unsafe void ReleaseVoidPtrBuffer(MeshNode.Buffer* self) {
        ReleaseRefCounter((OdRefCounter*)self);
    }
    internal static unsafe void ReleaseFullSubentBuffer(MediaDescriptor.Buffer* self) {
        ReleaseRefCounter((OdRefCounter*)self);
    }
    internal static unsafe OdDbHyperlinkCollection* GetHyperlinkCollection(DuskFalcon* self) {
        return *(OdDbHyperlinkCollection**)self;
    }
    /// <summary>
    /// True when the untyped-pointer buffer's reference count is above 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraVoidPtrReferences(MeshNode* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    internal static unsafe MeshNode.Buffer* GetVoidPtrBufferHeader(MeshNode* self) {
        return (MeshNode.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe void NoOpDestroyVoidPtrs(void** objects, uint numObjects) {
    }
    /// <summary>
    /// True when the subentity path buffer is shared, that is, when its count is above 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExtraFullSubentReferences(MediaDescriptor* self) {
        return (byte)(GetRefCount((OdRefCounter*)(*(long*)self - 16L)) > 1 ? 1 : 0) != 0;
    }
    internal static unsafe MediaDescriptor.Buffer* GetFullSubentBufferHeader(MediaDescriptor* self) {
        return (MediaDescriptor.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// Copies exactly 4 bytes, one int, from value into pElement.
    /// </summary>
    internal static unsafe void CopyIntSlot(int* pElement, int* value) {
        memmove((void*)pElement, (void*)value, 4ul);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueIntSlot() {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysFalseFullSubent() {
        return false;
    }
    /// <summary>
    /// Calls DestroyFullSubentPath with flags 0.
    /// </summary>
    internal static unsafe void ResetFullSubentPathZero(OdDbFullSubentPath* pObject) {
        DestroyFullSubentPath(pObject, 0u);
    }
    /// <summary>
    /// Same uint arithmetic as GrowDimData: len plus d, where d must not be below minus len.
    /// </summary>
    internal static unsafe void GrowVoidPtrs(MeshNode* self, uint logicalLength, uint len, int d) {
        ReallocVoidPtrs(self, len + (uint)d, true);
    }
    internal static unsafe int* IdentityInt(int* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// self is unused; len paths go from source to dest via CopyFullSubentRange.
    /// </summary>
    internal static unsafe void CopyFullSubentPaths(MediaDescriptor* self, OdDbFullSubentPath* dest, OdDbFullSubentPath* source, uint len) {
        CopyFullSubentRange(dest, source, len);
    }
    internal static unsafe OdDbFullSubentPath* IdentityFullSubentPath(OdDbFullSubentPath* _Arg) {
        return _Arg;
    }
    internal static unsafe void NoOpDestroyVoidPtrRange(void** pDestination, uint numElements) {
    }
    internal static unsafe OdDbFace* GetFace(BriskHarbor* self) {
        return *(OdDbFace**)self;
    }
    /// <summary>
    /// Zero-then-set for a face holder.
    /// </summary>
    internal static unsafe BriskHarbor* AssignFace(BriskHarbor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetFaceObject(self, *(OdRxObject**)pObject);
        return self;
    }
    internal static unsafe OdDbFcf* GetFcf(BriskJetty* self) {
        return *(OdDbFcf**)self;
    }
    /// <summary>
    /// Zero-then-set for a feature control frame holder.
    /// </summary>
    internal static unsafe BriskJetty* AssignFcf(BriskJetty* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        SetFcfObject(self, *(OdRxObject**)pObject);
        return self;
    }
    /// <summary>
    /// Reads the same first field as GetDimStyleRecord.
    /// </summary>
    internal static unsafe OdDbDimStyleTableRecord* GetDimStyleRecordAlt(AmberEcho* self) {
        return *(OdDbDimStyleTableRecord**)self;
    }
}
