internal partial class Module1 {
    /// <summary>
    /// Passes the first word stored at self, read as a pointer, to ych with a count of 1 and 48.
    /// The 48 matches the second argument AllocateNodes and AllocateArray give ycg, and
    /// DeallocateNode, DeallocateNodeLink and DeallocateNewNode make the same call with a node
    /// pointer.
    /// </summary>
    internal static unsafe void Deallocate(std.TreeAllocator* self) {
        ych((void*)(*(long*)self), 1ul, 48ul);
    }
    /// <summary>
    /// Delegates to aewu with the same arguments and returns the caller's own result buffer, so the
    /// call can be chained.
    /// </summary>
    internal static unsafe std.TreeInsertResult* InitializeAt(std.TreeBase2* self, std.TreeInsertResult* result, OdDbDatabase** _Keyval) {
        aewu(self, result, _Keyval);
        return result;
    }
    /// <summary>
    /// Stores the pointer returned by aewv as the first word of result; GetHeaderPointer later
    /// offsets such a header word by 32.
    /// </summary>
    internal static unsafe std.TreeHeader* AssignFromKey(std.TreeBase2* self, std.TreeHeader* result, OdDbDatabase** _Keyval) {
        *(long*)result = (long)aewv(self, _Keyval);
        return result;
    }
    /// <summary>
    /// Orders keys by raw address: both OdDbDatabase pointers are read as unsigned 64-bit values,
    /// so 0x1000 against 0x2000 gives true and equal pointers give false. The unsigned cast keeps
    /// addresses above the signed range ordered after lower ones. IsKeyLess repeats the same
    /// comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLess(std.KeyComparer* self, OdDbDatabase** _Left, OdDbDatabase** _Right) {
        return (byte)((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Forwarders like this one return their argument unchanged and do no work.
    /// </summary>
    internal static unsafe std.ValueSlot* ForwardValue(std.ValueSlot* _Val) {
        return _Val;
    }
    /// <summary>
    /// These casts reinterpret the same address as another view type; no offset is added, so the
    /// allocator, comparer and node-list views all start at self.
    /// </summary>
    internal static unsafe std.NativeBlock14* CastToListAllocator(std.NativeBlock29* self) {
        return (std.NativeBlock14*)self;
    }
    internal static unsafe std.KeyComparer* CastToComparer(std.NativeBlock29* self) {
        return (std.KeyComparer*)self;
    }
    internal static unsafe std.NodeList* CastToNodeList(std.NativeBlock14* self) {
        return (std.NodeList*)self;
    }
    /// <summary>
    /// A node's value begins 32 bytes past its start: the header's first word is a node address,
    /// and adding 32 gives the ValueSlot. For a node at 0x5000 the slot is at 0x5020.
    /// AsDatabaseHandle and AsDatabaseKey treat a slot's address as a pointer to the OdDbDatabase
    /// pointer.
    /// </summary>
    internal static unsafe std.ValueSlot* GetHeaderPointer(std.TreeHeader* self) {
        return (std.ValueSlot*)(*(long*)self + 32L);
    }
    /// <summary>
    /// Two iterators differ exactly when their first words, the node addresses, differ;
    /// InitIterator never stores the list pointer, so it plays no part.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(std.TreeIterator* self, std.TreeIterator* _Right) {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Only the node address is kept and _Plist is ignored, so iterators built from different lists
    /// but the same node compare equal.
    /// </summary>
    internal static unsafe std.TreeIterator* InitIterator(std.TreeIterator* self, std.TreeNode* _Pnode, std.NodeList* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    internal static unsafe void DeallocateNode(std.TreeAllocator* self, std.TreeNode* _Pnode) {
        ych((void*)_Pnode, 1ul, 48ul);
    }
    /// <summary>
    /// The slot's first word is the OdDbDatabase pointer itself, so the slot address is returned as
    /// a pointer to that pointer without copying.
    /// </summary>
    internal static unsafe OdDbDatabase** AsDatabaseHandle(std.TreeBase2* self, std.ValueSlot* _Val) {
        return (OdDbDatabase**)_Val;
    }
    internal static unsafe std.IteratorPosition* InitPosition(std.IteratorPosition* self, std.TreeNode* _Pnode, std.NodeList* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Calls aewc on the same memory viewed as an IteratorPosition and returns self.
    /// </summary>
    internal static unsafe std.TreeIterator* ResetIterator(std.TreeIterator* self) {
        aewc((std.IteratorPosition*)self);
        return self;
    }
    /// <summary>
    /// Unlike Deallocate, which always passes 1, this forwards the caller's count, so a block from
    /// AllocateNodes with n goes back with n.
    /// </summary>
    internal static unsafe void DeallocateNodes(std.NodeAllocator2* self, std.TreeNode* _Ptr, ulong _Count) {
        ych((void*)_Ptr, _Count, 48ul);
    }
    internal static unsafe std.NodeAllocator2* CastToNodeAllocator(std.TreeAllocator* self) {
        return (std.NodeAllocator2*)self;
    }
    /// <summary>
    /// Stores the pointer returned by aewm as the first word of self, replacing whatever was there.
    /// </summary>
    internal static unsafe void AllocateHead(std.TreeAllocator* self) {
        *(long*)self = (long)aewm(self);
    }
    internal static unsafe std.TreeNode** AsNodePointerPointer(std.TreeNode* _Pnode) {
        return (std.TreeNode**)_Pnode;
    }
    /// <summary>
    /// Offsets into the block that self's first word points to: 0 for GetRootNode, 8 for
    /// GetHeadSlot and 16 for GetTailSlot, each returned as a slot holding a node pointer. With the
    /// block at 0x7000 the slots are 0x7000, 0x7008 and 0x7010.
    /// </summary>
    internal static unsafe std.TreeNode** GetHeadSlot(std.TreeBase2* self) {
        return (std.TreeNode**)(*(long*)self + 8L);
    }
    internal static unsafe std.TreeNode** GetTailSlot(std.TreeBase2* self) {
        return (std.TreeNode**)(*(long*)self + 16L);
    }
    /// <summary>
    /// Unlike the two slots above, no offset is added; the block's first word is taken as the root
    /// link.
    /// </summary>
    internal static unsafe std.TreeNode** GetRootNode(std.TreeBase2* self) {
        return (std.TreeNode**)(*(long*)self);
    }
    internal static unsafe std.NodeAllocator2* CastToNodeAllocatorFromList(std.NativeBlock14* self) {
        return (std.NodeAllocator2*)self;
    }
    internal static unsafe std.TreeNode** AsNodeLinkPointer(std.TreeNode* _Pnode) {
        return (std.TreeNode**)_Pnode;
    }
    internal static unsafe void DeallocateBlock(std.ArrayAllocator* self, std.TreeNode* _Ptr, ulong _Count) {
        ych((void*)_Ptr, _Count, 48ul);
    }
    internal static unsafe std.TreeNode** CastToNodeLink(std.TreeAllocator* self) {
        return (std.TreeNode**)self;
    }
    /// <summary>
    /// Passes the count, 48 and true to ycg and casts the result to a node pointer. AllocateArray
    /// does the same, and DeallocateNodes and DeallocateBlock hand the same count and 48 back to
    /// ych.
    /// </summary>
    internal static unsafe std.TreeNode* AllocateNodes(std.NodeAllocator2* self, ulong _Count) {
        return (std.TreeNode*)ycg(_Count, 48ul, true);
    }
    internal static unsafe std.NodeList* CastToListHead(std.TreeAllocator* self) {
        return (std.NodeList*)self;
    }
    internal static unsafe std.NativeBlock14* CastToListAllocatorView(std.NativeBlock29* self) {
        return (std.NativeBlock14*)self;
    }
    internal static unsafe std.NodeList* CastToListBase(std.NativeBlock14* self) {
        return (std.NodeList*)self;
    }
    internal static unsafe std.TreeNode* AllocateArray(std.ArrayAllocator* self, ulong _Count) {
        return (std.TreeNode*)ycg(_Count, 48ul, true);
    }
    /// <summary>
    /// Delegates to aexn and returns the caller's result buffer.
    /// </summary>
    internal static unsafe std.PairHolder* ConstructPair(std.TreeBuilder* self, std.PairHolder* result, OdDbDatabase** _Keyval) {
        aexn(self, result, _Keyval);
        return result;
    }
    internal static unsafe std.ValueSlot* ForwardValueSlot(std.ValueSlot* _Val) {
        return _Val;
    }
    internal static unsafe std.ValueSlot* ForwardPointer(std.ValueSlot* _Val) {
        return _Val;
    }
    internal static unsafe std.TreeNode** ForwardNodeLink(std.TreeNode** _Val) {
        return _Val;
    }
    /// <summary>
    /// The destroy hooks for node links and key slots have empty bodies; the slots hold plain
    /// pointers, so nothing runs when one is discarded.
    /// </summary>
    internal static unsafe void NoOpDestroyLink(std.NodeAllocator2* self, std.TreeNode** _Ptr) {
    }
    internal static unsafe OdDbDatabase** AsDatabaseKey(std.ValueSlot* _Val) {
        return (OdDbDatabase**)_Val;
    }
    internal static unsafe void NoOpDestroyKey(std.NodeAllocator2* self, std.ValueSlot* _Ptr) {
    }
    /// <summary>
    /// Copies one pointer-sized word from source into _Ptr only when _Ptr is non-null; a null
    /// destination makes the call do nothing. CopyNodeLinkValue and CopyNodeLinkSlot behave the
    /// same.
    /// </summary>
    internal static unsafe void CopyNodeLink(std.NodeAllocator2* self, std.TreeNode** _Ptr, std.TreeNode** source) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)source;
        }
    }
    /// <summary>
    /// Stores pObject as the first word of the handle and ignores mod, so no ownership flag is
    /// recorded here; WrapDatabaseReactor does the same for a reactor object.
    /// </summary>
    internal static unsafe DatabaseEventHandle* WrapDatabaseEvents(DatabaseEventHandle* self, Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pObject, OdRxObjMod mod) {
        *(long*)self = (long)pObject;
        return self;
    }
    /// <summary>
    /// FreeUnmanaged, FreeReactorMemory, FreeBuffer and FreeBlock all pass p to odrxFree and differ
    /// only in name.
    /// </summary>
    internal static unsafe void FreeUnmanaged(void* p) {
        odrxFree(p);
    }
    internal static unsafe DatabaseReactorHandle* WrapDatabaseReactor(DatabaseReactorHandle* self, Teigha.DatabaseServices.CDatabaseReactorImpl* pObject, OdRxObjMod mod) {
        *(long*)self = (long)pObject;
        return self;
    }
    internal static unsafe void FreeReactorMemory(void* p) {
        odrxFree(p);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsKeyLess(std.TreeBase2* self, OdDbDatabase** _Left, OdDbDatabase** _Right) {
        return (byte)((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.KeyComparer* CastToComparerFromAllocator(std.TreeAllocator* self) {
        return (std.KeyComparer*)self;
    }
    internal static unsafe std.KeyComparer* CastToComparerView(std.NativeBlock29* self) {
        return (std.KeyComparer*)self;
    }
    internal static unsafe void ReleaseNodeLink(std.ArrayAllocator* _Al, std.TreeNode** _Ptr) {
    }
    internal static unsafe std.KeyComparer* ForwardComparer(std.KeyComparer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// ForwardZeroArgsTag and ForwardPiecewiseTag pass tag pointers through; no tag data is read.
    /// </summary>
    internal static unsafe std._Zero_then_variadic_args_t* ForwardZeroArgsTag(std._Zero_then_variadic_args_t* _Arg) {
        return _Arg;
    }
    internal static unsafe void ReleaseKey(std.ArrayAllocator* _Al, std.ValueSlot* _Ptr) {
    }
    internal static unsafe std.TreeNode** ForwardNodeLinkPointer(std.TreeNode** _Arg) {
        return _Arg;
    }
    internal static unsafe void CopyNodeLinkValue(std.ArrayAllocator* _Al, std.TreeNode** _Ptr, std.TreeNode** source) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)source;
        }
    }
    internal static unsafe void FreeBuffer(void* p) {
        odrxFree(p);
    }
    internal static unsafe void FreeBlock(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// ResetHeader and ResetHeaderState differ only in the helper they call on the IteratorPosition
    /// view: aewc here, aezf in ResetHeaderState and ResetIteratorState.
    /// </summary>
    internal static unsafe std.TreeHeader* ResetHeader(std.TreeHeader* self) {
        aewc((std.IteratorPosition*)self);
        return self;
    }
    internal static unsafe std.NodeAllocator2* ForwardNodeAllocator(std.NodeAllocator2* self) {
        return self;
    }
    internal static unsafe std.ArrayAllocator* ForwardArrayAllocator(std.ArrayAllocator* self) {
        return self;
    }
    internal static unsafe OdDbDatabase** ForwardDatabaseHandle(OdDbDatabase** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores the address of the caller's OdDbDatabase pointer, not the database pointer itself;
    /// GetPairDatabase reads that address back. StoreDatabaseLink and StoreDatabaseRef store in the
    /// same way.
    /// </summary>
    internal static unsafe std.KeyPairHolder* StoreDatabaseHandle(std.KeyPairHolder* self, OdDbDatabase** value) {
        *(long*)self = (long)value;
        return self;
    }
    internal static unsafe std.KeyWrapper* ForwardKeyHolder(std.KeyWrapper* self) {
        return self;
    }
    internal static unsafe std.TreeHeader* ForwardHeader(std.TreeHeader* _Arg) {
        return _Arg;
    }
    internal static unsafe void DestroyNodeLinkSlot(std.ArrayAllocator* self, std.TreeNode** _Ptr) {
    }
    internal static unsafe void DestroyKeySlot(std.ArrayAllocator* self, std.ValueSlot* _Ptr) {
    }
    internal static unsafe void CopyNodeLinkSlot(std.ArrayAllocator* self, std.TreeNode** _Ptr, std.TreeNode** source) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)source;
        }
    }
    internal static unsafe std.TreeIterator* ForwardIterator(std.TreeIterator* _Arg) {
        return _Arg;
    }
    internal static unsafe std.KeyPairHolder* StoreDatabaseLink(std.KeyPairHolder* self, OdDbDatabase** _This_arg) {
        *(long*)self = (long)_This_arg;
        return self;
    }
    internal static unsafe std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg) {
        return _Arg;
    }
    internal static unsafe std.KeyPairHolder* ForwardPairHolder(std.KeyPairHolder* _Arg) {
        return _Arg;
    }
    internal static unsafe std.KeyWrapper* ForwardKeyWrapper(std.KeyWrapper* _Arg) {
        return _Arg;
    }
    internal static unsafe std.TreeHeader* ForwardHeaderPointer(std.TreeHeader* _Arg) {
        return _Arg;
    }
    internal static unsafe bool* ForwardFlag(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe std.TreeIterator* ResetIteratorState(std.TreeIterator* self) {
        aezf((std.IteratorPosition*)self);
        return self;
    }
    /// <summary>
    /// Sets the node address to zero; two iterators cleared this way compare equal through
    /// IsNotEqual.
    /// </summary>
    internal static unsafe std.TreeIterator* ClearIterator(std.TreeIterator* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe void DeallocateNodeLink(std.TreeAllocator* self, std.TreeNode* _Pnode) {
        ych((void*)_Pnode, 1ul, 48ul);
    }
    internal static unsafe void DeallocateNewNode(std.TreeBase2* self, std.TreeNode* _Newnode) {
        ych((void*)_Newnode, 1ul, 48ul);
    }
    internal static unsafe std.IteratorPosition* ClearPosition(std.IteratorPosition* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Returns self unchanged; the _Exact_args_t tag is passed by value and not read.
    /// </summary>
    internal static unsafe std.KeyWrapper* ForwardExactArgs(std.KeyWrapper* self, std._Exact_args_t tag) {
        return self;
    }
    internal static unsafe std.DatabaseRef* StoreDatabaseRef(std.DatabaseRef* self, OdDbDatabase** _Arg) {
        *(long*)self = (long)_Arg;
        return self;
    }
    internal static unsafe std.ValueSlot* ForwardValuePointer(std.ValueSlot* _Arg) {
        return _Arg;
    }
    internal static unsafe std.TreeHeader* ResetHeaderState(std.TreeHeader* self) {
        aezf((std.IteratorPosition*)self);
        return self;
    }
    /// <summary>
    /// Returns a fixed count whatever self holds; GetMaxSizeForNil, GetArrayMaxSize and
    /// GetArrayMaxCount return the same constant, so these limits never depend on tree state.
    /// </summary>
    internal static unsafe ulong GetMaxSize(std.TreeBase2* self) {
        return 384307168202282325ul;
    }
    internal static unsafe ulong GetMaxSizeForNil(std.NodeAllocator2* self, std.NilTag nil) {
        return 384307168202282325ul;
    }
    internal static unsafe std.NodeAllocator2* CastToNodeAllocatorView(std.TreeAllocator* self) {
        return (std.NodeAllocator2*)self;
    }
    internal static unsafe std.NodeAllocator2* CastToNodeAllocatorFromListBase(std.NativeBlock14* self) {
        return (std.NodeAllocator2*)self;
    }
    internal static unsafe ulong GetArrayMaxSize(std.ArrayAllocator* _Al) {
        return 384307168202282325ul;
    }
    internal static unsafe ulong GetArrayMaxCount(std.ArrayAllocator* self) {
        return 384307168202282325ul;
    }
    /// <summary>
    /// Returns _Node untouched; value is not read.
    /// </summary>
    internal static unsafe std.TreeNode* ForwardNode(std.TreeBase2* self, std.TreeNode* _Node, std.ValueSlot* value) {
        return _Node;
    }
    internal static unsafe std.KeyPairHolder* ForwardPair(std.KeyPairHolder* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The holder's first word is the address stored by StoreDatabaseHandle or StoreDatabaseLink,
    /// so this returns the same pointer-to-pointer handed in: storing 0x9000 yields 0x9000 back.
    /// </summary>
    internal static unsafe OdDbDatabase** GetPairDatabase(std.KeyPairHolder* _Tuple) {
        return (OdDbDatabase**)(*(long*)_Tuple);
    }
    /// <summary>
    /// Like the other single-word accessors below, this reads the holder's first word as a raw
    /// pointer and adds no reference.
    /// </summary>
    internal static unsafe OdDbCompoundObjectId* GetCompoundObjectId(NativeHandle121* self) {
        return (OdDbCompoundObjectId*)(*(long*)self);
    }
    /// <summary>
    /// Zeroes the slot before handing it and the raw pointer held by pObject to afae, so afae
    /// starts from an empty slot and not leftover memory. AssignBaseObjectPtr, AssignIdMapping,
    /// AssignViewportTable and AssignStreamBufFromBase follow the same two steps.
    /// </summary>
    internal static unsafe NativeHandle121* AssignObjectPtr(NativeHandle121* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        afae(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// Maps each of the nine listed subcommands to the matching XrefOperation; any other value
    /// falls to the default and is reported as an attach, so from the result alone it cannot be
    /// told apart from kAttach.
    /// </summary>
    internal static Teigha.DatabaseServices.XrefOperation ToXrefOperation(OdXrefSubCommand subCmd) {
        switch (subCmd) {
        case OdXrefSubCommand.kAttach:
            return Teigha.DatabaseServices.XrefOperation.XrefAttachOperation;
        case OdXrefSubCommand.kBind:
            return Teigha.DatabaseServices.XrefOperation.XrefBindOperation;
        case OdXrefSubCommand.kDetach:
            return Teigha.DatabaseServices.XrefOperation.XrefDetachOperation;
        case OdXrefSubCommand.kOverlay:
            return Teigha.DatabaseServices.XrefOperation.XrefOverlayOperation;
        case OdXrefSubCommand.kPath:
            return Teigha.DatabaseServices.XrefOperation.XrefPathOperation;
        case OdXrefSubCommand.kReload:
            return Teigha.DatabaseServices.XrefOperation.XrefReloadOperation;
        case OdXrefSubCommand.kResolve:
            return Teigha.DatabaseServices.XrefOperation.XrefResolveOperation;
        case OdXrefSubCommand.kUnload:
            return Teigha.DatabaseServices.XrefOperation.XrefUnloadOperation;
        case OdXrefSubCommand.kXBind:
            return Teigha.DatabaseServices.XrefOperation.XrefXBindOperation;
        default:
            return Teigha.DatabaseServices.XrefOperation.XrefAttachOperation;
        }
    }
    /// <summary>
    /// Fires only when the static constructed-event field is non-null. Each call builds a new
    /// Database wrapper around pDb, with false as its second argument, and a new EventArgs, so
    /// handlers never receive the same wrapper instance twice. self is not read.
    /// </summary>
    internal static unsafe void RaiseDatabaseConstructed(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* self, OdDbDatabase* pDb) {
        if (Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent != null) {
            nint handle = new System.IntPtr((void*)pDb);
            Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent.Invoke((object)new Teigha.DatabaseServices.Database(handle, false), new System.EventArgs());
        }
    }
    /// <summary>
    /// Follows the same pattern for the xref-attach-aborted event, wrapping pFromDb; self is again
    /// not read.
    /// </summary>
    internal static unsafe void RaiseXrefAttachAborted(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* self, OdDbDatabase* pFromDb) {
        if (Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent != null) {
            nint handle = new System.IntPtr((void*)pFromDb);
            Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent.Invoke((object)new Teigha.DatabaseServices.Database(handle, false), new System.EventArgs());
        }
    }
    /// <summary>
    /// The first word of self is taken as the IntPtr form of a GCHandle; converting it back and
    /// reading Target gives the managed event object. A target of another type makes the cast throw
    /// InvalidCastException, and a null target comes back as null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.CMgdDatabaseEventImpl GetManagedEventImpl(EventHandleHolder* self) {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.CMgdDatabaseEventImpl)gcHandle.Target;
    }
    /// <summary>
    /// Calls yjm with the index first, then returns base plus index times 8, where base is the
    /// first word of self: for index 3 and base 0x2000 the result is 0x2018.
    /// </summary>
    internal static unsafe OdString* GetElementAt(FillStyle* self, uint arrayIndex) {
        yjm(self, arrayIndex);
        return (OdString*)((long)(arrayIndex * 8ul) + *(long*)self);
    }
    internal static unsafe OdDbCurve* GetCurveHandle(NativeHandle123* self) {
        return (OdDbCurve*)(*(long*)self);
    }
    /// <summary>
    /// Sets the slot to zero without passing the old pointer anywhere; ResetSplineHandle,
    /// ResetLayerFilter, ResetStreamBuf and ResetHandle do the same.
    /// </summary>
    internal static unsafe NativeHandle123* ResetCurveHandle(NativeHandle123* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe OdDbSpline* GetSplineHandle(NativeBlock22* self) {
        return (OdDbSpline*)(*(long*)self);
    }
    internal static unsafe NativeBlock22* ResetSplineHandle(NativeBlock22* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Matches the Windows HRESULT_FROM_WIN32 macro: values that are zero or negative as an int
    /// pass through unchanged, and a positive code keeps its low 16 bits with 0x80070000 or-ed in.
    /// For x = 5 the result is 0x80070005, negative as an int; x = 0 stays 0.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint result;
        if ((int)x <= 0) {
            result = x;
        } else {
            result = x & 65535u | 2147942400u;
        }
        return (int)result;
    }
    /// <summary>
    /// Hands the char buffer to afcs as 16-bit units and returns afcs's result, not self.
    /// </summary>
    internal static unsafe OdString* AssignFromChars(OdString* self, char* source) {
        return afcs(self, (ushort*)source);
    }
    /// <summary>
    /// Stores the value's bit pattern as the handle. SetHandleFromInt below sign-extends, so -1
    /// there becomes 0xFFFFFFFFFFFFFFFF, while this ulong form keeps values at or above 2^63
    /// unchanged.
    /// </summary>
    internal static unsafe OdDbHandle* SetHandleFromUlong(OdDbHandle* self, ulong value) {
        *(long*)self = (long)value;
        return self;
    }
    internal static unsafe OdDbHandle* SetHandleFromInt(OdDbHandle* self, int value) {
        *(long*)self = value;
        return self;
    }
    /// <summary>
    /// Any negative HRESULT goes to _com_issue_error; zero and positive success codes such as
    /// S_FALSE return normally.
    /// </summary>
    internal static void ThrowIfFailed(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }
    /// <summary>
    /// VariantInit comes first because VariantCopy clears the destination before copying into it,
    /// and self may hold uninitialized memory. Failure codes go to _com_issue_error instead of
    /// being returned.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc) {
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0) {
            _com_issue_error(hr);
        }
        return self;
    }
    /// <summary>
    /// Raises a structured exception with no arguments: the argument count is 0 and the argument
    /// array null.
    /// </summary>
    internal static unsafe void RaiseSehException(uint dwExceptionCode, uint dwExceptionFlags) {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }
    /// <summary>
    /// Stores hr in the first four bytes of the exception object and touches nothing else.
    /// </summary>
    internal static unsafe ATL.CAtlException* InitAtlException(ATL.CAtlException* self, int hr) {
        *(int*)self = hr;
        return self;
    }
    internal static unsafe void NoOpCriticalSectionInit(ATL.CComCriticalSection* self) {
    }
    /// <summary>
    /// aqcb returning 0 counts as failure: the thread's last error is then converted with the same
    /// formula as HRESULT_FROM_WIN32, so error 8 becomes 0x80070008. On success the method returns
    /// 0.
    /// </summary>
    internal static unsafe int InitializeCriticalSectionHr(ATL.CComCriticalSection* self) {
        uint error;
        int hr = 0;
        if (aqcb((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0) {
            error = GetLastError();
            uint result;
            if ((int)error <= 0) {
                result = error;
            } else {
                result = error & 65535u | 2147942400u;
            }
            hr = (int)result;
        }
        return hr;
    }
    /// <summary>
    /// Always reports success with 0, since DeleteCriticalSection gives no status to pass on.
    /// </summary>
    internal static unsafe int DeleteCriticalSectionHr(ATL.CComCriticalSection* self) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }
    /// <summary>
    /// A null BSTR gives null; otherwise the copy is made by the byte length from SysStringByteLen,
    /// so embedded nulls and odd byte counts are kept. The result is a new allocation the caller
    /// owns and must free with SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* self) {
        ulong bstr = (ulong)(*(long*)self);
        if ((byte)(bstr == 0ul ? 1 : 0) != 0) {
            return null;
        }
        return SysAllocStringByteLen((sbyte*)(*(long*)self), SysStringByteLen((char*)bstr));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrNull(ATL.CComBSTR* self) {
        return (byte)(*(long*)self == 0L ? 1 : 0) != 0;
    }
    /// <summary>
    /// Unlike CopyVariant, this neither initializes the destination nor raises on failure; the
    /// HRESULT from VariantCopy goes back to the caller.
    /// </summary>
    internal static unsafe int CopyVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc) {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }
    /// <summary>
    /// Reads h before zeroing it, so moving a handle onto itself keeps the value: it is read, h is
    /// cleared, then the same slot is written back. Otherwise h ends empty and self holds the
    /// handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* h) {
        void* value = (void*)(*(long*)h);
        *(long*)h = 0L;
        *(long*)self = (long)value;
        return self;
    }
    /// <summary>
    /// Writes h over the current value as is; no earlier handle held in self is closed here.
    /// </summary>
    internal static unsafe void AttachHandle(ATL.CHandle* self, void* h) {
        *(long*)self = (long)h;
    }
    /// <summary>
    /// Returns the stored handle and clears the slot, so self no longer refers to it and the caller
    /// takes it over.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self) {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (void*)value;
    }
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ForwardReleaseFactories(ATL.CAtlReleaseManagedClassFactories* self) {
        return self;
    }
    /// <summary>
    /// Registers affq with _atexit_m as a parameterless function pointer.
    /// </summary>
    internal static unsafe void RegisterExitHandler() {
        _atexit_m((delegate*<void>)(&affq));
    }
    /// <summary>
    /// None maps to denying read and write, Read to denying write, and Write to denying read. Every
    /// other value, ReadWrite and combinations with Delete or Inheritable included, falls to
    /// kShareDenyNo: FileShare.Read | FileShare.Delete matches no case and yields kShareDenyNo.
    /// </summary>
    internal static Oda.FileShareMode ToFileShareMode(System.IO.FileShare fileSharing) {
        switch (fileSharing) {
        case System.IO.FileShare.None:
            return Oda.FileShareMode.kShareDenyReadWrite;
        case System.IO.FileShare.Read:
            return Oda.FileShareMode.kShareDenyWrite;
        }
        Oda.FileShareMode mode;
        if (fileSharing == System.IO.FileShare.Write) {
            mode = Oda.FileShareMode.kShareDenyRead;
        } else {
            mode = Oda.FileShareMode.kShareDenyNo;
        }
        return mode;
    }
    /// <summary>
    /// Only the two named open modes restrict sharing; every other FileOpenMode yields
    /// kShareDenyNo.
    /// </summary>
    internal static Oda.FileShareMode ToFileShareModeFromOpenMode(Teigha.DatabaseServices.FileOpenMode fileSharing) {
        switch (fileSharing) {
        case Teigha.DatabaseServices.FileOpenMode.OpenForReadAndReadShare:
            return Oda.FileShareMode.kShareDenyWrite;
        case Teigha.DatabaseServices.FileOpenMode.OpenForReadAndWriteNoShare:
            return Oda.FileShareMode.kShareDenyReadWrite;
        }
        return Oda.FileShareMode.kShareDenyNo;
    }
    /// <summary>
    /// Compares the node addresses held in the first word; IsEqualNode gives the opposite answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareNotEqual(std.NodeIterator* self, std.NodeIterator* _Right) {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe std.NodeIterator* ResetNodeIterator(std.NodeIterator* self) {
        afif((std.NodeIteratorView*)self);
        return self;
    }
    /// <summary>
    /// The object id lies 32 bytes into the node whose address the iterator holds: a node at 0x4000
    /// has its id at 0x4020.
    /// </summary>
    internal static unsafe OdDbObjectId* GetNodeObjectId(std.NodeIterator* self) {
        return (OdDbObjectId*)(*(long*)self + 32L);
    }
    /// <summary>
    /// Copies the container's first word, the same word GetNodeRoot reads, into the iterator.
    /// </summary>
    internal static unsafe std.NodeIterator* CopyListToIterator(std.NodeContainer* self, std.NodeIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// A handle counts as null when its first word is zero; GetHandleValue, AsBaseDatabaseHandle
    /// and GetBaseDatabase read or expose the same word without that check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsHandleNull(ATL.BaseDatabaseHandle* self) {
        return (byte)(*(long*)self == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ATL.DatabaseHandleValue* GetHandleValue(ATL.BaseDatabaseHandle* self) {
        return (ATL.DatabaseHandleValue*)(*(long*)self);
    }
    internal static unsafe IAcadBaseDatabase** AsBaseDatabaseHandle(ATL.BaseDatabaseHandle* self) {
        return (IAcadBaseDatabase**)self;
    }
    internal static unsafe IAcadBaseDatabase* GetBaseDatabase(ATL.BaseDatabaseHandle* self) {
        return (IAcadBaseDatabase*)(*(long*)self);
    }
    internal static unsafe OdLyLayerFilterManager* GetLayerFilterManager(NativeBlock091* self) {
        return (OdLyLayerFilterManager*)(*(long*)self);
    }
    internal static unsafe OdLyLayerFilter* GetLayerFilter(NativeBlock090* self) {
        return (OdLyLayerFilter*)(*(long*)self);
    }
    /// <summary>
    /// Unlike the Assign methods that zero the slot first, this passes self and the raw filter
    /// pointer to afiu as they are.
    /// </summary>
    internal static unsafe NativeBlock090* AssignLayerFilter(NativeBlock090* self, OdLyLayerFilter* pObject) {
        afiu(self, pObject);
        return self;
    }
    internal static unsafe NativeBlock090* ResetLayerFilter(NativeBlock090* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe NativeBlock31* AssignBaseObjectPtr(NativeBlock31* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        afjc(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// GetIdMapping and GetIdMappingCopy read the same first word and return the same pointer;
    /// neither copies the mapping.
    /// </summary>
    internal static unsafe OdDbIdMapping* GetIdMapping(DuskHarbor* self) {
        return (OdDbIdMapping*)(*(long*)self);
    }
    internal static unsafe OdDbIdMapping* GetIdMappingCopy(DuskHarbor* self) {
        return (OdDbIdMapping*)(*(long*)self);
    }
    internal static unsafe DuskHarbor* AssignIdMapping(DuskHarbor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        afje(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// GetDatabase and GetDatabaseFromHandle are identical reads of the first word.
    /// </summary>
    internal static unsafe OdDbDatabase* GetDatabase(NativeHandle130* self) {
        return (OdDbDatabase*)(*(long*)self);
    }
    internal static unsafe OdDbDatabase* GetDatabaseFromHandle(NativeHandle130* self) {
        return (OdDbDatabase*)(*(long*)self);
    }
    internal static unsafe OdDbObjectContextManager* GetObjectContextManager(GlenKestrel* self) {
        return (OdDbObjectContextManager*)(*(long*)self);
    }
    internal static unsafe OdFileDependencyManager* GetFileDependencyManager(NativeBlock106* self) {
        return (OdFileDependencyManager*)(*(long*)self);
    }
    internal static unsafe OdDbViewportTable* GetViewportTable(NativeBlock62* self) {
        return (OdDbViewportTable*)(*(long*)self);
    }
    internal static unsafe NativeBlock62* AssignViewportTable(NativeBlock62* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        afjk(self, *(long*)pObject);
        return self;
    }
    /// <summary>
    /// GetIterator and GetIteratorView, like GetStreamBuf and GetStreamBufView, return the same raw
    /// pointer from the first word.
    /// </summary>
    internal static unsafe OdRxIterator* GetIterator(NativeBlock1372* self) {
        return (OdRxIterator*)(*(long*)self);
    }
    internal static unsafe OdStreamBuf* GetStreamBuf(OdStreamBufPtr* self) {
        return (OdStreamBuf*)(*(long*)self);
    }
    /// <summary>
    /// Unlike AssignStreamBufFromBase below, this does not zero the slot first, so afjr receives
    /// self with its current contents.
    /// </summary>
    internal static unsafe OdStreamBufPtr* AssignStreamBuf(OdStreamBufPtr* self, OdStreamBufPtr* pObject) {
        afjr(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdStreamBufPtr* AssignStreamBufFromBase(OdStreamBufPtr* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        afjq(self, *(long*)pObject);
        return self;
    }
    internal static unsafe OdStreamBufPtr* ResetStreamBuf(OdStreamBufPtr* self) {
        *(long*)self = 0L;
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualNode(std.NodeIterator* self, std.NodeIterator* _Right) {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe std.NodeIterator* InitNodeIterator(std.NodeIterator* self, std.NodeLink* _Pnode, std.NodeListItems* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    internal static unsafe std.NodeLink** AsNodeLink(std.NodeListHolder* self) {
        return (std.NodeLink**)self;
    }
    internal static unsafe std.NodeListItems* AsNodeList(std.NodeListHolder* self) {
        return (std.NodeListItems*)self;
    }
    /// <summary>
    /// These list nodes use 40 as ych's second argument, against 48 for the tree nodes above;
    /// AllocateNodeBlock and AllocateNodeArray pass the same 40 to ycg.
    /// </summary>
    internal static unsafe void DeallocateNodeTree(std.NodeListHolder* self) {
        ych((void*)(*(long*)self), 1ul, 40ul);
    }
    internal static unsafe std.NodeLink** GetNodeRoot(std.NodeContainer* self) {
        return (std.NodeLink**)(*(long*)self);
    }
    internal static unsafe ATL.HandleHolder* ResetHandleHolder(ATL.HandleHolder* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe OdLyLayerFilter* GetLayerFilterView(NativeBlock090* self) {
        return (OdLyLayerFilter*)(*(long*)self);
    }
    /// <summary>
    /// Hands the buffer to amdh viewed as an OdRefCounter, so the counter is taken to sit at the
    /// buffer's start.
    /// </summary>
    internal static unsafe void ReleaseRefCounter(NodeInfo.Buffer* self) {
        amdh((OdRefCounter*)self);
    }
    /// <summary>
    /// The buffer header sits 16 bytes before the address stored in self: data at 0x1010 gives a
    /// header at 0x1000.
    /// </summary>
    internal static unsafe NodeInfo.Buffer* GetBufferHeader(NodeInfo* self) {
        return (NodeInfo.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe OdDbAnnotationScale* GetAnnotationScale2(NativeHandle68* self) {
        return (OdDbAnnotationScale*)(*(long*)self);
    }
    internal static unsafe OdRxIterator* GetIteratorView(NativeBlock1372* self) {
        return (OdRxIterator*)(*(long*)self);
    }
    internal static unsafe OdStreamBuf* GetStreamBufView(OdStreamBufPtr* self) {
        return (OdStreamBuf*)(*(long*)self);
    }
    /// <summary>
    /// Like InitNodeIterator, this keeps only the node address and ignores _Plist.
    /// </summary>
    internal static unsafe std.NodeIteratorView* InitNodeIteratorView(std.NodeIteratorView* self, std.NodeLink* _Pnode, std.NodeListItems* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    internal static unsafe std.NativeBlock13* CastToNodeHolder(std.NativeBlock32* self) {
        return (std.NativeBlock13*)self;
    }
    internal static unsafe std.NodeListItems* CastToNodeList(std.NativeBlock13* self) {
        return (std.NodeListItems*)self;
    }
    internal static unsafe std.NodeLink** AsNodeLinkView(std.NodeListHolder* self) {
        return (std.NodeLink**)self;
    }
    internal static unsafe void DeallocateNodeSlot(std.NodeListHolder* self, std.NodeLink* _Pnode) {
        ych((void*)_Pnode, 1ul, 40ul);
    }
    internal static unsafe std.NodeLink** AsNodeLinkFromNode(std.NodeLink* _Pnode) {
        return (std.NodeLink**)_Pnode;
    }
    internal static unsafe ATL.BaseDatabaseHandle* ResetHandle(ATL.BaseDatabaseHandle* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Has an empty body; neither the array nor the count is read.
    /// </summary>
    internal static unsafe void ReleaseGraphNodes(OdDbGraphNode** objects, uint numObjects) {
    }
    internal static unsafe std.NodeLink** AsNodeLinkHandle(std.NodeLink* _Pnode) {
        return (std.NodeLink**)_Pnode;
    }
    /// <summary>
    /// Releases a block with the caller's count and 40, the same pair AllocateNodeBlock passes to
    /// ycg.
    /// </summary>
    internal static unsafe void DeallocateNodeBlock(std.NodeBlockAllocator* self, std.NodeLink* _Ptr, ulong _Count) {
        ych((void*)_Ptr, _Count, 40ul);
    }
    internal static unsafe std.NodeListItems* CastToNodeListView(std.NodeListHolder* self) {
        return (std.NodeListItems*)self;
    }
    internal static unsafe std.NodeBlockAllocator* CastToNodeHolderFromLink(std.NodeListHolder* self) {
        return (std.NodeBlockAllocator*)self;
    }
    /// <summary>
    /// Stores the pointer returned by afkp as the first word of self, replacing the previous value.
    /// </summary>
    internal static unsafe void AllocateNodeLink(std.NodeListHolder* self) {
        *(long*)self = (long)afkp(self);
    }
    internal static unsafe std.NodeLink* GetNodeFromIterator(std.NodeIteratorView* self) {
        return (std.NodeLink*)(*(long*)self);
    }
    internal static unsafe std.NativeBlock13* CastToNodeHolderView(std.NativeBlock32* self) {
        return (std.NativeBlock13*)self;
    }
    internal static unsafe std.NodeListItems* CastToNodeListHolder(std.NativeBlock13* self) {
        return (std.NodeListItems*)self;
    }
    internal static unsafe std.NodeBlockAllocator* CastToNodeHolderList(std.NativeBlock13* self) {
        return (std.NodeBlockAllocator*)self;
    }
    internal static unsafe void DeallocateNodeArray(std.NodeArrayAllocator* self, std.NodeLink* _Ptr, ulong _Count) {
        ych((void*)_Ptr, _Count, 40ul);
    }
    /// <summary>
    /// Same layout as the tree above: in the block the container's first word points to, the head
    /// slot is at +8 and the tail slot at +16, with GetNodeRoot at +0.
    /// </summary>
    internal static unsafe std.NodeLink** GetNodeHeadSlot(std.NodeContainer* self) {
        return (std.NodeLink**)(*(long*)self + 8L);
    }
    internal static unsafe std.NodeLink** GetNodeTailSlot(std.NodeContainer* self) {
        return (std.NodeLink**)(*(long*)self + 16L);
    }
    internal static unsafe std.NodeLink* AllocateNodeBlock(std.NodeBlockAllocator* self, ulong _Count) {
        return (std.NodeLink*)ycg(_Count, 40ul, true);
    }
    internal static unsafe std.NodeLink* AllocateNodeArray(std.NodeArrayAllocator* self, ulong _Count) {
        return (std.NodeLink*)ycg(_Count, 40ul, true);
    }
    /// <summary>
    /// Each ApplyCategoryName method returns self and never reads pszCategoryName, so none of the
    /// twenty-three variants records a name.
    /// </summary>
    internal static unsafe ATL.CategoryRegistrar01* ApplyCategoryName01(ATL.CategoryRegistrar01* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar02* ApplyCategoryName02(ATL.CategoryRegistrar02* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar03* ApplyCategoryName03(ATL.CategoryRegistrar03* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar04* ApplyCategoryName04(ATL.CategoryRegistrar04* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar05* ApplyCategoryName05(ATL.CategoryRegistrar05* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar06* ApplyCategoryName06(ATL.CategoryRegistrar06* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar07* ApplyCategoryName07(ATL.CategoryRegistrar07* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar08* ApplyCategoryName08(ATL.CategoryRegistrar08* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar09* ApplyCategoryName09(ATL.CategoryRegistrar09* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar10* ApplyCategoryName10(ATL.CategoryRegistrar10* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar11* ApplyCategoryName11(ATL.CategoryRegistrar11* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar12* ApplyCategoryName12(ATL.CategoryRegistrar12* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar13* ApplyCategoryName13(ATL.CategoryRegistrar13* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar14* ApplyCategoryName14(ATL.CategoryRegistrar14* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar15* ApplyCategoryName15(ATL.CategoryRegistrar15* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar16* ApplyCategoryName16(ATL.CategoryRegistrar16* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar17* ApplyCategoryName17(ATL.CategoryRegistrar17* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar18* ApplyCategoryName18(ATL.CategoryRegistrar18* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar19* ApplyCategoryName19(ATL.CategoryRegistrar19* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar20* ApplyCategoryName20(ATL.CategoryRegistrar20* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar21* ApplyCategoryName21(ATL.CategoryRegistrar21* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar22* ApplyCategoryName22(ATL.CategoryRegistrar22* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe ATL.CategoryRegistrar23* ApplyCategoryName23(ATL.CategoryRegistrar23* self, char* pszCategoryName) {
        return self;
    }
    internal static unsafe void ReleaseBesHandle(ATL.BesHandle* self) {
        afhk(self);
    }
    /// <summary>
    /// Calls afmk with false and a default NilTag, then returns the caller's result buffer as afmk
    /// left it.
    /// </summary>
    internal static unsafe std.ObjectIdNode* InsertObjectIdNode(std.NodeContainer* self, std.ObjectIdNode* result, OdDbObjectId* _Val) {
        std.NilTag nil = default(std.NilTag);
        afmk(self, result, false, _Val, nil);
        return result;
    }
    internal static unsafe std.NodeLink** ForwardNodeLinkHandle(std.NodeLink** _Val) {
        return _Val;
    }
    /// <summary>
    /// The destroy hooks for node links and object ids have empty bodies, so nothing runs for these
    /// plain values.
    /// </summary>
    internal static unsafe void NoOpDestroyNodeHandle(std.NodeBlockAllocator* self, std.NodeLink** _Ptr) {
    }
    internal static unsafe OdDbObjectId* ForwardObjectId(OdDbObjectId* _Val) {
        return _Val;
    }
    internal static unsafe void NoOpDestroyObjectId(std.NodeBlockAllocator* self, OdDbObjectId* _Ptr) {
    }
    /// <summary>
    /// Writes one word only when _Ptr is non-null; CopyNodeSlot below behaves the same for the
    /// array allocator.
    /// </summary>
    internal static unsafe void CopyNodeLinkHandle(std.NodeBlockAllocator* self, std.NodeLink** _Ptr, std.NodeLink** source) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)source;
        }
    }
    internal static unsafe void NoOpDestroyNodeSlot(std.NodeArrayAllocator* _Al, std.NodeLink** _Ptr) {
    }
    internal static unsafe std.NodeHolder* ForwardNodeHolder(std.NodeHolder* _Arg) {
        return _Arg;
    }
    internal static unsafe void NoOpDestroyObjectSlot(std.NodeArrayAllocator* _Al, OdDbObjectId* _Ptr) {
    }
    internal static unsafe std.NodeLink** ForwardNodeSlot(std.NodeLink** _Arg) {
        return _Arg;
    }
    internal static unsafe void CopyNodeSlot(std.NodeArrayAllocator* _Al, std.NodeLink** _Ptr, std.NodeLink** source) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)source;
        }
    }
}
