/*
 * Bridges managed code to native database objects through small helpers that treat each
 * smart-pointer, array or handle wrapper as one 64-bit slot, read and written through raw
 * pointers. Pointer wrappers are filled by zeroing the slot and then passing the source object's
 * raw pointer to a Query routine, while getters just reinterpret the slot. Reference-counted
 * arrays keep a pointer to their element data, with the shared header 16 bytes before it. Copies
 * therefore add a reference on that header, releases hand back the header address, and mutable
 * element access first copies the data when it is shared. Overrule wrappers reach their managed
 * counterpart through a GCHandle, which must be allocated before it is set or read and freed last.
 * The remaining helpers forward to native base-class implementations or report the class
 * descriptors of the transaction types.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using Teigha.Geometry;

internal partial class Module1
{
    /// <summary>
    /// The slot is zeroed first so the wrapper starts out null before QueryJadeJetty writes into
    /// it. The source wrapper is passed by value as the raw pointer read from its own first eight
    /// bytes. The same zero-then-query order is used by every Init*Ptr and Reset* helper below that
    /// takes an OdRxObjectPtr.
    /// </summary>
    internal unsafe static JadeJetty* InitJadeJettyFromRx(JadeJetty* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryJadeJetty(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// Reinterprets the wrapper's slot as the native object pointer. No reference count is touched
    /// here, so the result is a borrowed pointer.
    /// </summary>
    internal unsafe static OdDbRegion* GetRegion(JadeKestrel* a)
    {
        return (OdDbRegion*)(*(long*)a);
    }
    internal unsafe static JadeKestrel* InitRegionPtr(JadeKestrel* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryRegion(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbRenderGlobal* GetRenderGlobal(JadeNimbus* a)
    {
        return (OdDbRenderGlobal*)(*(long*)a);
    }
    internal unsafe static JadeNimbus* InitRenderGlobalPtr(JadeNimbus* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryRenderGlobal(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbRenderEnvironment* GetRenderEnvironment(JadeMeadow* a)
    {
        return (OdDbRenderEnvironment*)(*(long*)a);
    }
    internal unsafe static JadeMeadow* InitRenderEnvironmentPtr(JadeMeadow* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryRenderEnvironment(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbRenderSettings* GetRenderSettings(NativeBlock1* a)
    {
        return (OdDbRenderSettings*)(*(long*)a);
    }
    internal unsafe static NativeBlock1* InitRenderSettingsPtr(NativeBlock1* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryRenderSettings(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// Returns the queue's element data pointer. The reference-counted header sits 16 bytes before
    /// this address, which is how CopyQueueHeader addresses it.
    /// </summary>
    internal unsafe static byte* GetQueueData(QueueHeader* a)
    {
        return (byte*)(*(long*)a);
    }
    /// <summary>
    /// Hands the source wrapper's raw pointer to AssignResBufRaw and returns the destination so
    /// that calls can be chained.
    /// </summary>
    internal unsafe static NativeBlock1072* AssignResBufPtr(NativeBlock1072* a, NativeBlock1072* pObject)
    {
        AssignResBufRaw(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// Hands the pointer out and nulls the slot, so the wrapper no longer refers to the object and
    /// the caller takes over whatever reference it held.
    /// </summary>
    internal unsafe static OdResBuf* DetachResBuf(NativeBlock1072* a)
    {
        long result = *(long*)a;
        *(long*)a = 0L;
        return (OdResBuf*)result;
    }
    /// <summary>
    /// Stores pObject directly, with no query and no reference change. The OdRxObjMod argument is
    /// not read; it only selects this overload.
    /// </summary>
    internal unsafe static NativeBlock1072* ClearPointer(NativeBlock1072* a, OdResBuf* pObject, OdRxObjMod __unnamed001)
    {
        *(long*)a = (long)pObject;
        return a;
    }
    internal unsafe static OdResBuf* GetResBuf(NativeBlock1072* a)
    {
        return (OdResBuf*)(*(long*)a);
    }
    /// <summary>
    /// A destructor-with-flags helper. The options are always destroyed, but the memory is released
    /// with size 8 only when bit 0 of A_0 is set. For example, A_0 = 1 destroys and frees, while
    /// A_0 = 0 destroys and leaves the storage to the caller.
    /// </summary>
    internal unsafe static void* DestroyRevolveOptions(OdDbRevolveOptions* a, uint A_0)
    {
        RevolveOptionsDestructor(a);
        if ((A_0 & 1u) != 0u)
        {
            delete(a, 8uL);
        }
        return (void*)a;
    }
    internal unsafe static OdDbRotatedDimension* GetRotatedDimension(NativeBlock3* a)
    {
        return (OdDbRotatedDimension*)(*(long*)a);
    }
    internal unsafe static NativeBlock3* InitRotatedDimensionPtr(NativeBlock3* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryRotatedDimension(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSection* GetSection(NativeBlock4* a)
    {
        return (OdDbSection*)(*(long*)a);
    }
    internal unsafe static NativeBlock4* InitSectionPtr(NativeBlock4* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySection(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSectionManager* GetSectionManager(NativeBlock5* a)
    {
        return (OdDbSectionManager*)(*(long*)a);
    }
    internal unsafe static NativeBlock5* InitSectionManagerPtr(NativeBlock5* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySectionManager(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSectionManagerIterator* GetSectionManagerIterator(NativeBlock6* a)
    {
        return (OdDbSectionManagerIterator*)(*(long*)a);
    }
    internal unsafe static OdDbSectionSettings* GetSectionSettings(NativeBlock7* a)
    {
        return (OdDbSectionSettings*)(*(long*)a);
    }
    internal unsafe static NativeBlock7* InitSectionSettingsPtr(NativeBlock7* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySectionSettings(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSequenceEnd* GetSequenceEnd(NativeBlock12* a)
    {
        return (OdDbSequenceEnd*)(*(long*)a);
    }
    internal unsafe static NativeBlock12* InitSequenceEndPtr(NativeBlock12* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySequenceEnd(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSkyBackground* GetSkyBackground(NativeBlock15* a)
    {
        return (OdDbSkyBackground*)(*(long*)a);
    }
    internal unsafe static NativeBlock15* InitSkyBackgroundPtr(NativeBlock15* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySkyBackground(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSweptSurface* GetSweptSurface(NativeBlock28* a)
    {
        return (OdDbSweptSurface*)(*(long*)a);
    }
    internal unsafe static NativeBlock28* InitSweptSurfacePtr(NativeBlock28* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySweptSurface(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// The slot points at element data, so subtracting 16 gives the shared buffer header that the
    /// release routine works on.
    /// </summary>
    internal unsafe static void ReleaseBinTable(BinTable* a)
    {
        ReleaseBinTableBuffer(*(long*)a - 16L);
    }
    internal unsafe static void ReleasePacket(BtpPacket* a)
    {
        ReleasePacketBuffer(*(long*)a - 16L);
    }
    /// <summary>
    /// Default-constructs the solid wrapper as null. Unlike the query overloads, it takes no source
    /// object.
    /// </summary>
    internal unsafe static NativeHandle63* InitDb3dSolidFromRx(NativeHandle63* a)
    {
        *(long*)a = 0L;
        return a;
    }
    internal unsafe static OdDbRegion* GetRegionRaw(JadeKestrel* a)
    {
        return (OdDbRegion*)(*(long*)a);
    }
    internal unsafe static JadeKestrel* InitRegionPtr(JadeKestrel* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// The buffer header itself is passed as the reference counter, so the counter sits at the
    /// start of the header.
    /// </summary>
    internal unsafe static void AddRefPacketBuffer(BtpPacket.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static void AddRefBinTableBuffer(BinTable.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBinTableShared(BinTable* a)
    {
        // A count above 1 means another array still refers to the same buffer. With a count of
        // exactly 1 the array owns its data alone and may change it in place.
        return GetRefCount(*(long*)a - 16L) > 1;
    }
    internal unsafe static BinTable.Buffer* GetBinTableBuffer(BinTable* a)
    {
        return (BinTable.Buffer*)(*(long*)a - 16L);
    }
    /// <summary>
    /// A null destination is skipped, so constructing into no storage does nothing. Otherwise the
    /// eight-byte pointer is copied bit for bit.
    /// </summary>
    internal unsafe static void ConstructSubentIdPtr(OdDbSubentId** pElement, OdDbSubentId** value)
    {
        if ((IntPtr)pElement != IntPtr.Zero)
        {
            *(long*)pElement = *(long*)value;
        }
    }
    internal unsafe static BtpPacket.Buffer* GetPacketBuffer(BtpPacket* a)
    {
        return (BtpPacket.Buffer*)(*(long*)a - 16L);
    }
    /// <summary>
    /// Reports false for this element type, and it does so unconditionally.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PacketUsesRealloc()
    {
        return false;
    }
    /// <summary>
    /// No teardown is done per element: the elements are plain pointers, and nothing is released
    /// for them here.
    /// </summary>
    internal unsafe static void DestroySubentIdPtrs(OdDbSubentId** objects, uint numObjects)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPacketShared(BtpPacket* a)
    {
        return GetRefCount(*(long*)a - 16L) > 1;
    }
    internal unsafe static void DestroySubentIdPtr(OdDbSubentId** pObject)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SubentIdPtrUsesRealloc()
    {
        return false;
    }
    internal unsafe static OdDb3dSolid* GetDb3dSolid(NativeHandle63* a)
    {
        return (OdDb3dSolid*)(*(long*)a);
    }
    internal unsafe static OdDbSubentId** AddressOfSubentIdPtr(OdDbSubentId** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Widens len to 64 bits and copies that many solid wrappers from source to dest through
    /// CopySolidPtrs.
    /// </summary>
    internal unsafe static void CopyPacketElements(BtpPacket* a, NativeHandle63* dest, NativeHandle63* source, uint len)
    {
        CopySolidPtrs(dest, source, (ulong)len);
    }
    internal unsafe static NativeHandle63* AddressOfSolidPtr(NativeHandle63* _Arg)
    {
        return _Arg;
    }
    internal unsafe static void CopyConstructSubentIdPtr(OdDbSubentId** pElement, OdDbSubentId** value)
    {
        if ((IntPtr)pElement != IntPtr.Zero)
        {
            *(long*)pElement = *(long*)value;
        }
    }
    internal unsafe static OdDbSolidBackground* GetSolidBackground(NativeBlock17* a)
    {
        return (OdDbSolidBackground*)(*(long*)a);
    }
    internal unsafe static NativeBlock17* InitSolidBackgroundPtr(NativeBlock17* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySolidBackground(a, *(long*)pObject);
        return a;
    }
    internal unsafe static NativeHandle123* ResetCurveHandle(NativeHandle123* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryCurveHandle(a, *(long*)pObject);
        return a;
    }
    internal unsafe static NativeBlock22* ResetSplineHandle(NativeBlock22* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySplineHandle(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbSurface* GetSurface(NativeBlock27* a)
    {
        return (OdDbSurface*)(*(long*)a);
    }
    /// <summary>
    /// Null-initialises the surface wrapper, which is the counterpart of the InitSurfacePtr
    /// overload that queries a source object.
    /// </summary>
    internal unsafe static NativeBlock27* InitSurfacePtr(NativeBlock27* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Copies exactly four bytes through memmove, so overlapping source and destination are
    /// handled.
    /// </summary>
    internal unsafe static void CopyInt(int* pElement, int* value)
    {
        memmove(pElement, value, 4uL);
    }
    internal unsafe static int* AddressOfInt(int* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// The subentity type is read from the first four bytes of the OdDbSubentId.
    /// </summary>
    internal unsafe static OdDb.SubentType GetSubentType(OdDbSubentId* a)
    {
        return (OdDb.SubentType)(*(int*)a);
    }
    /// <summary>
    /// Reinterprets the managed-side overrule as the native OdDbSubentityOverrule and calls the
    /// base implementation, letting an override fall back to default behaviour. This relies on the
    /// two types starting with the same layout. The Base* helpers that follow use the same pattern.
    /// </summary>
    internal unsafe static OdResult BaseDeleteSubentPaths(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, MediaDescriptor* paths)
    {
        return SubentityOverruleDeleteSubentPaths((OdDbSubentityOverrule*)a, pSubject, paths);
    }
    internal unsafe static OdResult BaseTransformSubentPathsBy(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, MediaDescriptor* paths, OdGeMatrix3d* xform)
    {
        return SubentityOverruleTransformSubentPathsBy((OdDbSubentityOverrule*)a, pSubject, paths, xform);
    }
    internal unsafe static OdResult BaseGetGripPointsAtSubentPath(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* path, AnnotationView* grips, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, uint bitflags)
    {
        return SubentityOverruleGetGripPointsAtSubentPath((OdDbSubentityOverrule*)a, pSubject, path, grips, curViewUnitSize, gripSize, curViewDir, bitflags);
    }
    internal unsafe static OdResult BaseMoveGripPointsAtSubentPaths(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, MediaDescriptor* paths, MeshNode* gripAppData, OdGeVector3d* offset, uint bitflags)
    {
        return SubentityOverruleMoveGripPointsAtSubentPaths((OdDbSubentityOverrule*)a, pSubject, paths, gripAppData, offset, bitflags);
    }
    internal unsafe static OdResult BaseGetSubentPathsAtGsMarker(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdDb.SubentType t, long gsMark, OdGePoint3d* pickPoint, OdGeMatrix3d* viewXform, MediaDescriptor* subentPaths, ObjectIdArrayImpl* pEntAndInsertStack)
    {
        return SubentityOverruleGetSubentPathsAtGsMarker((OdDbSubentityOverrule*)a, pSubject, t, gsMark, pickPoint, viewXform, subentPaths, pEntAndInsertStack);
    }
    internal unsafe static OdResult BaseGetGsMarkersAtSubentPath(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* subPath, FontHandle* gsMarkers)
    {
        return SubentityOverruleGetGsMarkersAtSubentPath((OdDbSubentityOverrule*)a, pSubject, subPath, gsMarkers);
    }
    internal unsafe static OdResult BaseApplyMatrix(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdGeMatrix3d* xMat)
    {
        return SubentityOverruleApplyMatrix((OdDbSubentityOverrule*)a, pSubject, xMat);
    }
    internal unsafe static OdResult BaseGetSubentPathGeomExtents(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* path, OdGeExtents3d* extents)
    {
        return SubentityOverruleGetSubentPathGeomExtents((OdDbSubentityOverrule*)a, pSubject, path, extents);
    }
    internal unsafe static OdResult BaseGetSubentClassId(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* path, void* clsId)
    {
        return SubentityOverruleGetSubentClassId((OdDbSubentityOverrule*)a, pSubject, path, clsId);
    }
    /// <summary>
    /// Unlike the other Base* forwarders this one returns nothing, because the native grip-status
    /// notification has no result to pass back.
    /// </summary>
    internal unsafe static void BaseSubentGripStatus(Teigha.DatabaseServices.MgSubentityOverrule* a, OdDbEntity* pSubject, OdDb.GripStat status, OdDbFullSubentPath* subentity)
    {
        SubentityOverruleSubentGripStatus((OdDbSubentityOverrule*)a, pSubject, status, subentity);
    }
    /// <summary>
    /// Reads the overrule pointer held in the slot, with no reference change.
    /// </summary>
    internal unsafe static Teigha.DatabaseServices.MgSubentityOverrule* GetMgSubentityOverrule(OverrulePtr* a)
    {
        return (Teigha.DatabaseServices.MgSubentityOverrule*)(*(long*)a);
    }
    [SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.SubentityOverrule GetOverruleTarget(OverruleRoot* a)
    {
        // The slot holds a GCHandle's IntPtr, not an object pointer. Converting it back gives the
        // handle, whose Target is cast to SubentityOverrule, and the cast throws if the target has
        // another type. The handle must have come from AllocOverruleHandle.
        IntPtr target = new IntPtr(*(long*)a);
        GCHandle wrapper = (GCHandle)(IntPtr)target;
        return (Teigha.DatabaseServices.SubentityOverrule)wrapper.Target;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe OverruleRoot* SetOverruleTarget(OverruleRoot* a, Teigha.DatabaseServices.SubentityOverrule t)
    {
        IntPtr target = new IntPtr(*(long*)a);
        GCHandle wrapper = (GCHandle)(IntPtr)target;
        // Only the handle's target changes; the handle value in the slot stays the same, so
        // readers of the slot see the new target.
        wrapper.Target = t;
        return a;
    }
    internal unsafe static OdDbObjectId* ObjectIdAt(ObjectIdArrayImpl* a, uint arrayIndex)
    {
        // The index is checked before the address is formed. The slot is then used as the base of
        // 8-byte elements, so index 5 gives base + 40. No copy is made first, so this access is
        // meant for reading.
        AssertObjectIdIndex(a, arrayIndex);
        return (OdDbObjectId*)((long)(arrayIndex * 8uL) + *(long*)a);
    }
    internal unsafe static void GrowFontHandleBuffer(FontHandle* a, uint logicalLength, uint len, int d)
    {
        // The new physical length is len + d. For example, len 10 and d 2 requests 12. Because
        // uint arithmetic wraps, a negative d shrinks the length: d = -1 gives len - 1.
        ReallocFontHandleBuffer(a, len + (uint)d, true);
    }
    /// <summary>
    /// Attaches the overrule pointer as-is, with no query and no reference change.
    /// </summary>
    internal unsafe static OverrulePtr* AttachMgSubentityOverrule(OverrulePtr* a, Teigha.DatabaseServices.MgSubentityOverrule* pObject, OdRxObjMod __unnamed001)
    {
        *(long*)a = (long)pObject;
        return a;
    }
    internal unsafe static void FreeOverruleMemory(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void DestroyGsMarkers(long* pDestination, uint numElements)
    {
    }
    internal unsafe static void DestroyOverruleHolder(OverruleHolder* a)
    {
        // Both the holder and the managed-side overrule are torn down through the same
        // sized-record destructor.
        DestroySizedRecord((SizedRecord70*)a);
    }
    internal unsafe static void DestroyMgSubentityOverrule(Teigha.DatabaseServices.MgSubentityOverrule* a)
    {
        DestroySizedRecord((SizedRecord70*)a);
    }
    internal unsafe static void DestroySubentityOverrule(OdDbSubentityOverrule* a)
    {
        // The subentity overrule is torn down through its OdRxOverrule base destructor.
        RxOverruleDestructor((OdRxOverrule*)a);
    }
    internal unsafe static void FreeSubentityOverruleMemory(void* p)
    {
        odrxFree(p);
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeOverruleHandle(OverruleRoot* a)
    {
        // Frees the handle and then zeroes the slot so that it no longer holds a freed handle
        // value. Any later Get or Set would then convert a zero IntPtr, which GCHandle rejects.
        IntPtr target = new IntPtr(*(long*)a);
        GCHandle wrapper = (GCHandle)(IntPtr)target;
        wrapper.Free();
        *(long*)a = 0L;
    }
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe OverruleRoot* AllocOverruleHandle(OverruleRoot* a)
    {
        // The handle is allocated with a null target so it exists before any overrule is attached;
        // SetOverruleTarget fills it in later.
        IntPtr target = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)target.ToPointer();
        return a;
    }
    internal unsafe static OdDbSun* GetSun(NativeBlock26* a)
    {
        return (OdDbSun*)(*(long*)a);
    }
    internal unsafe static NativeBlock26* InitSunPtr(NativeBlock26* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySun(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// As with the other arrays, the header address is the data pointer minus 16.
    /// </summary>
    internal unsafe static void ReleaseSubentIdArray(BtreeCursor* a)
    {
        ReleaseSubentIdBuffer(*(long*)a - 16L);
    }
    internal unsafe static OdDbSubentId* SubentIdAt(BtreeCursor* a, uint index)
    {
        // Bounds are asserted first. The shared data is then copied if another owner exists, so a
        // write through the returned pointer cannot affect the other owners.
        AssertSubentIdIndex(a, index);
        CopySubentIdsIfShared(a);
        // The address must be computed after the copy, because copying can move the data. The
        // elements are 16 bytes each, so index 3 gives base + 48.
        return (OdDbSubentId*)((long)(index * 16uL) + *(long*)a);
    }
    internal unsafe static OdDbSurface* GetSurfaceRaw(NativeBlock27* a)
    {
        return (OdDbSurface*)(*(long*)a);
    }
    internal unsafe static NativeBlock27* InitSurfacePtr(NativeBlock27* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QuerySurface(a, *(long*)pObject);
        return a;
    }
    internal unsafe static void ReleaseTextRun(TextRun* a)
    {
        ReleaseTextRunBuffer(*(long*)a - 16L);
    }
    internal unsafe static OdDbNurbSurface* DetachNurbSurface(GlenEcho* a)
    {
        // Same detach pattern as DetachResBuf: the caller gets the pointer, and the wrapper is
        // left null.
        long result = *(long*)a;
        *(long*)a = 0L;
        return (OdDbNurbSurface*)result;
    }
    internal unsafe static OdDb3dSolid* GetDb3dSolidRaw(NativeHandle63* a)
    {
        return (OdDb3dSolid*)(*(long*)a);
    }
    internal unsafe static void AddRefSubentIdBuffer(BtreeCursor.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static void AddRefTextRunBuffer(TextRun.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static BtreeCursor.Buffer* GetSubentIdBuffer(BtreeCursor* a)
    {
        return (BtreeCursor.Buffer*)(*(long*)a - 16L);
    }
    internal unsafe static OdDbSurface* GetSurfacePointer(NativeBlock27* a)
    {
        return (OdDbSurface*)(*(long*)a);
    }
    internal unsafe static TextRun.Buffer* GetTextRunBuffer(TextRun* a)
    {
        return (TextRun.Buffer*)(*(long*)a - 16L);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSubentIdArrayShared(BtreeCursor* a)
    {
        return GetRefCount(*(long*)a - 16L) > 1;
    }
    internal unsafe static void DestroySubentIds(OdDbSubentId* objects, uint numObjects)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTextRunShared(TextRun* a)
    {
        return GetRefCount(*(long*)a - 16L) > 1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SubentIdsUseRealloc()
    {
        return false;
    }
    internal unsafe static void DestroySubentId(OdDbSubentId* pObject)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NurbSurfacePtrsUseRealloc()
    {
        return false;
    }
    internal unsafe static OdDbNurbSurface* GetNurbSurface(GlenEcho* a)
    {
        return (OdDbNurbSurface*)(*(long*)a);
    }
    /// <summary>
    /// Copies len NurbSurface wrappers from source to dest, widening len to 64 bits.
    /// </summary>
    internal unsafe static void CopyTextRunElements(TextRun* a, GlenEcho* dest, GlenEcho* source, uint len)
    {
        CopyNurbSurfacePtrs(dest, source, (ulong)len);
    }
    internal unsafe static OdDbSubentId* AddressOfSubentId(OdDbSubentId* _Arg)
    {
        return _Arg;
    }
    internal unsafe static GlenEcho* AddressOfNurbSurfacePtr(GlenEcho* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same destroy-then-optionally-free rule as DestroyRevolveOptions. Bit 0 of A_0 decides
    /// whether the 8-byte storage is released.
    /// </summary>
    internal unsafe static void* DestroySweepOptions(OdDbSweepOptions* a, uint A_0)
    {
        SweepOptionsDestructor(a);
        if ((A_0 & 1u) != 0u)
        {
            delete(a, 8uL);
        }
        return (void*)a;
    }
    internal unsafe static OdDbSymbolTableIterator* GetSymbolTableIterator(NativeBlock30* a)
    {
        return (OdDbSymbolTableIterator*)(*(long*)a);
    }
    internal unsafe static int Od_stricmpW(ushort* str, ushort* str2)
    {
        // Both strings are passed with length -1, so each is read up to its terminating null, and
        // flag 1 makes the comparison ignore case. CompareStringW returns 1, 2 or 3 for less,
        // equal or greater, so subtracting 2 gives -1, 0 or 1. A failed call returns 0, which
        // comes out as -2.
        return CompareStringW(0u, 1u, (char*)str, -1, (char*)str2, -1) - 2;
    }
    internal unsafe static ushort* GetStringBuffer(OdString* a)
    {
        // Returns the string's character buffer through StringCBuffer.
        return StringCBuffer(a);
    }
    internal unsafe static OdDbHardPointerId* InitHardPointerId(OdDbHardPointerId* a)
    {
        *(long*)a = 0L;
        return a;
    }
    internal unsafe static OdDbTable* GetTable(NativeBlock32* a)
    {
        return (OdDbTable*)(*(long*)a);
    }
    internal unsafe static NativeBlock32* InitTablePtr(NativeBlock32* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryTable(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbTableStyle* GetTableStyle(NativeBlock35* a)
    {
        return (OdDbTableStyle*)(*(long*)a);
    }
    /// <summary>
    /// This overload accepts an OdBaseObjectPtr source; the overload below takes an OdRxObjectPtr.
    /// Both zero the slot and then query for a table style.
    /// </summary>
    internal unsafe static NativeBlock35* InitTableStylePtr(NativeBlock35* a, OdBaseObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryTableStyle(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbTableStyle* GetTableStyleRaw(NativeBlock35* a)
    {
        return (OdDbTableStyle*)(*(long*)a);
    }
    internal unsafe static NativeBlock35* InitTableStylePtr(NativeBlock35* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryTableStyle(a, *(long*)pObject);
        return a;
    }
    internal unsafe static OdDbTextStyleTableRecord* GetTextStyleRecord(NativeBlock38* a)
    {
        return (OdDbTextStyleTableRecord*)(*(long*)a);
    }
    /// <summary>
    /// Zeroes the slot and then queries a text style record from the source.
    /// </summary>
    internal unsafe static NativeBlock38* AssignTextStyle(NativeBlock38* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryTextStyle(a, *(long*)pObject);
        return a;
    }
    internal unsafe static char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        // The count is in characters and each char is two bytes, so N = 5 moves 10 bytes. Overlap
        // is allowed.
        return (char*)memmove(_S1, _S2, _N * 2);
    }
    internal unsafe static char* CopyChars(char* _First1, char* _First2, ulong _Count)
    {
        char* result;
        // A zero count returns the destination without calling memmove. Otherwise it behaves like
        // wmemmove.
        if (_Count == 0L)
        {
            result = _First1;
        }
        else
        {
            result = (char*)memmove(_First1, _First2, _Count * 2);
        }
        return result;
    }
    /// <summary>
    /// Copies exactly one two-byte character.
    /// </summary>
    internal unsafe static void AssignChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    /// <summary>
    /// Always returns null, so iterators of this kind report no owning container.
    /// </summary>
    internal unsafe static std._Container_base0* GetContainer(std._Iterator_base0* a)
    {
        return null;
    }
    /// <summary>
    /// The value-type pointer in the first eight bytes is copied first. CopyRxValueData then copies
    /// the payload, with its flag argument set to false.
    /// </summary>
    internal unsafe static OdRxValue* AssignRxValue(OdRxValue* a, OdRxValue* rhs)
    {
        *(long*)a = *(long*)rhs;
        CopyRxValueData(a, rhs, false);
        return a;
    }
    internal unsafe static OdRxValueType* GetRxValueType(OdRxValue* a)
    {
        return (OdRxValueType*)(*(long*)a);
    }
    internal unsafe static OdError_DwgObjectImproperlyRead* AssignImproperlyReadError(OdError_DwgObjectImproperlyRead* a, OdError_DwgObjectImproperlyRead* A_0)
    {
        AssignError((OdError*)a, (OdError*)A_0);
        return a;
    }
    /// <summary>
    /// Desc and IsA both return the shared TransactionClass descriptor. IsA never looks at the
    /// instance.
    /// </summary>
    internal unsafe static OdRxClass* TransactionDesc()
    {
        return TransactionClass;
    }
    internal unsafe static OdRxClass* TransactionIsA(OdTransaction* a)
    {
        return TransactionClass;
    }
    /// <summary>
    /// Protocol queries are forwarded to the base class's queryX.
    /// </summary>
    internal unsafe static OdRxObject* TransactionQueryX(OdTransaction* a, OdRxClass* protocolClass)
    {
        return TransactionQueryXBase(a, protocolClass);
    }
    internal unsafe static OdRxClass* OpenCloseTransactionDesc()
    {
        return OpenCloseTransactionClass;
    }
    internal unsafe static OdRxClass* OpenCloseTransactionIsA(OdMgOpenCloseTransaction* a)
    {
        return OpenCloseTransactionClass;
    }
    internal unsafe static OdRxObject* OpenCloseTransactionQueryX(OdMgOpenCloseTransaction* a, OdRxClass* protocolClass)
    {
        return OpenCloseTransactionQueryXBase(a, protocolClass);
    }
    internal unsafe static OdRxClass* TransactionManagerDesc()
    {
        return TransactionManagerClass;
    }
    internal unsafe static OdRxClass* TransactionManagerIsA(OdDbTransactionManager* a)
    {
        return TransactionManagerClass;
    }
    internal unsafe static OdRxObject* TransactionManagerQueryX(OdDbTransactionManager* a, OdRxClass* protocolClass)
    {
        return TransactionManagerQueryXBase(a, protocolClass);
    }
    /// <summary>
    /// Clears the object set, then frees 64 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DestroyUniqueObjectCollection(OdUniqueObjectCollection* a, uint A_0)
    {
        DestroyObjectSet((NativeBlock41*)a);
        if ((A_0 & 1u) != 0u)
        {
            delete(a, 64uL);
        }
        return (void*)a;
    }
    /// <summary>
    /// Same teardown as above but never frees the object's memory. ObjectSetBase and ObjectSetValue
    /// use the same DestroyObjectSet call.
    /// </summary>
    internal unsafe static void UniqueObjectCollectionDestructor(OdUniqueObjectCollection* a)
    {
        DestroyObjectSet((NativeBlock41*)a);
    }
    internal unsafe static void DestroyObjectSetBase(ObjectSetBase* a)
    {
        DestroyObjectSet((NativeBlock41*)a);
    }
    internal unsafe static void DestroyObjectSetValue(std.ObjectSetValue* a)
    {
        DestroyObjectSet((NativeBlock41*)a);
    }
    /// <summary>
    /// Returns OdResult 0 without touching the transaction or the object.
    /// </summary>
    internal unsafe static OdResult TransactionIgnoreObject(OdTransaction* a, OdDbObject* pObject)
    {
        return (OdResult)0;
    }
    /// <summary>
    /// Opens the object through the ObjectId with the given mode, erased flag and locked-layer
    /// flag, and passes null as the final argument.
    /// </summary>
    internal unsafe static Teigha.DatabaseServices.DBObject OpenCloseGetObject(OdMgOpenCloseTransaction* a, Teigha.DatabaseServices.ObjectId id, Teigha.DatabaseServices.OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
        return id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, null);
    }
    internal unsafe static void TransactionManagerDestructor(OdDbTransactionManager* a)
    {
        RxObjectDestructor((OdRxObject*)a);
    }
    internal unsafe static OdResult TransactionManagerIgnoreObject(OdDbTransactionManagerImpl* a, OdDbObject* pObject)
    {
        return (OdResult)0;
    }
    internal unsafe static void TransactionManagerDatabaseDestroyed(OdDbTransactionManagerImpl* a, OdDbDatabase* database)
    {
        // Acts only when a managed manager is registered for this database, so a second
        // notification for the same database does nothing.
        if (Teigha.DatabaseServices.TransactionManager.GetTransactionManager(database) != null)
        {
            // The reactor is detached from the database before the manager is removed from the
            // lookup.
            RemoveDatabaseReactor(database, (OdDbDatabaseReactor*)a);
            Teigha.DatabaseServices.TransactionManager.RemoveTransactionManager(database);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorsDiffer(NativeBlock59* a, NativeBlock59* _Right)
    {
        // Two iterators differ exactly when their node pointers differ.
        return (*(long*)a != *(long*)_Right) ? true : false;
    }
    internal unsafe static GlenFalcon* IteratorValue(NativeBlock59* a)
    {
        // The stored value sits 16 bytes into the tree node.
        return (GlenFalcon*)(*(long*)a + 16L);
    }
    internal unsafe static NativeBlock59* FindInObjectSet(NativeBlock41* a, NativeBlock59* b, GlenFalcon* _Keyval)
    {
        // This is a find built on lower_bound. The first element not less than the key is located,
        // and the result is turned into the end position (the node held in the set's own slot)
        // when the search ran off the end or the found value is greater than the key. Keys compare
        // as unsigned 64-bit values. For example, in {10, 20} a search for 15 lands on 20, and
        // because 15 < 20 it returns end.
        LowerBoundInObjectSet(a, b, _Keyval);
        if (*(long*)b == *(long*)a || (ulong)*(long*)_Keyval < (ulong)*(long*)IteratorValue(b))
        {
            *(long*)b = *(long*)a;
        }
        return b;
    }
    internal unsafe static BoxVector* CopyBoxVector(BoxVector* a, BoxVector* source)
    {
        // Copying shares the buffer: the destination takes the same data pointer, and the header
        // 16 bytes before it gains a reference. This assumes the source holds a valid buffer.
        long result = *(long*)source;
        *(long*)a = result;
        AddRefBuffer(result - 16L);
        return a;
    }
    internal unsafe static BoxWindow* CopyBoxWindow(BoxWindow* a, BoxWindow* source)
    {
        long result = *(long*)source;
        *(long*)a = result;
        AddRefBuffer(result - 16L);
        return a;
    }
    internal unsafe static void ReleaseBlockLink(BlockLink* a)
    {
        ReleaseBlockLinkBuffer(*(long*)a - 16L);
    }
    internal unsafe static CurveData* CopyCurveData(CurveData* a, CurveData* source)
    {
        long result = *(long*)source;
        *(long*)a = result;
        AddRefBuffer(result - 16L);
        return a;
    }
    internal unsafe static void ReleaseTransformMatrix(TransformMatrix* a)
    {
        ReleaseTransformMatrixBuffer(*(long*)a - 16L);
    }
    /// <summary>
    /// Read-only access to 8-byte transaction handles: the index is asserted, and no copy-on-write
    /// is done.
    /// </summary>
    internal unsafe static TransactionHandle* TransactionAt(TransformMatrix* a, uint arrayIndex)
    {
        AssertTransactionIndex(a, arrayIndex);
        return (TransactionHandle*)((long)(arrayIndex * 8uL) + *(long*)a);
    }
    internal unsafe static TransactionHandle* MutableTransactionAt(TransformMatrix* a, uint index)
    {
        // The index is checked, then the data is made unshared, and only then is the address
        // taken, because the copy can move the data.
        AssertTransactionIndex(a, index);
        CopyTransactionsIfShared(a);
        return (TransactionHandle*)((long)(index * 8uL) + *(long*)a);
    }
    internal unsafe static OdMgOpenCloseTransaction* GetOpenCloseTransaction(NativeBlock094* a)
    {
        return (OdMgOpenCloseTransaction*)(*(long*)a);
    }
    internal unsafe static NativeBlock094* InitOpenCloseTransactionPtr(NativeBlock094* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryOpenCloseTransaction(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// Attaches an existing transaction pointer as-is. The OdRxObjMod argument only selects this
    /// overload.
    /// </summary>
    internal unsafe static NativeBlock094* InitOpenCloseTransactionPtr(NativeBlock094* a, OdMgOpenCloseTransaction* pObject, OdRxObjMod __unnamed001)
    {
        *(long*)a = (long)pObject;
        return a;
    }
    internal unsafe static OdTransaction* GetTransaction(TransactionHandle* a)
    {
        return (OdTransaction*)(*(long*)a);
    }
    internal unsafe static OdTransaction* GetTransactionRaw(TransactionHandle* a)
    {
        return (OdTransaction*)(*(long*)a);
    }
    /// <summary>
    /// Stores the given transaction pointer in the handle unchanged.
    /// </summary>
    internal unsafe static TransactionHandle* ZeroObjectHandle(TransactionHandle* a, OdTransaction* pObject, OdRxObjMod __unnamed001)
    {
        *(long*)a = (long)pObject;
        return a;
    }
    internal unsafe static OdDbTransactionManager* GetTransactionManager(NativeBlock40* a)
    {
        return (OdDbTransactionManager*)(*(long*)a);
    }
    internal unsafe static OdDbTransactionManager* GetTransactionManagerRaw(NativeBlock40* a)
    {
        return (OdDbTransactionManager*)(*(long*)a);
    }
    /// <summary>
    /// Assignment is delegated to AssignTransactionManagerRaw, which receives the raw manager
    /// pointer.
    /// </summary>
    internal unsafe static NativeBlock40* AssignTransactionManager(NativeBlock40* a, OdDbTransactionManager* pObject)
    {
        AssignTransactionManagerRaw(a, pObject);
        return a;
    }
    internal unsafe static NativeBlock40* InitTransactionManagerPtr(NativeBlock40* a, OdRxObjectPtr* pObject)
    {
        *(long*)a = 0L;
        QueryTransactionManager(a, *(long*)pObject);
        return a;
    }
    /// <summary>
    /// The no-source overload leaves the manager wrapper null.
    /// </summary>
    internal unsafe static NativeBlock40* InitTransactionManagerPtr(NativeBlock40* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Binary data copies share the buffer and add a reference, the same as the other Copy*
    /// helpers.
    /// </summary>
    internal unsafe static OdBinaryData* CopyBinaryData(OdBinaryData* a, OdBinaryData* A_0)
    {
        long result = *(long*)A_0;
        *(long*)a = result;
        AddRefBuffer(result - 16L);
        return a;
    }
    /// <summary>
    /// The allocator holds nothing to release, so destruction is empty.
    /// </summary>
    internal unsafe static void DestroyHashAllocator(NativeBlock90* a)
    {
    }
    internal unsafe static void DestroyListAllocator(NativeBlock26* a)
    {
    }
    internal unsafe static void DestroyWideString(std.WideString* a)
    {
    }
    internal unsafe static void DestroyHashTable(std.HashTable* a)
    {
        // Unlike the empty allocator and string destructors here, the hash table needs a real
        // teardown through HashTableDestructor.
        HashTableDestructor(a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqual(NativeBlock59* a, NativeBlock59* _Right)
    {
        // Iterators are equal exactly when they point at the same node.
        return (*(long*)a == *(long*)_Right) ? true : false;
    }
    /// <summary>
    /// Reinterprets the node as a pointer to its first field, which holds the link to the next
    /// node.
    /// </summary>
    internal unsafe static NativeBlock69** NodeLink(NativeBlock69* _Pnode)
    {
        return (NativeBlock69**)_Pnode;
    }
    /// <summary>
    /// Copies the cursor's node pointer into b and returns b.
    /// </summary>
    internal unsafe static NativeBlock59* CopyListCursor(std.ListCursor* a, NativeBlock59* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    /// <summary>
    /// Only the first float field is written, set to 0. The hasher and key comparer arguments are
    /// not stored.
    /// </summary>
    internal unsafe static std.HashTraits* InitHashTraits(std.HashTraits* a, HashFunction _Hasharg, std.KeyComparer _Keyeqarg)
    {
        *(float*)a = 0f;
        return a;
    }
    internal unsafe static void AddRefBoxVectorBuffer(BoxVector.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static BoxVector.Buffer* GetBoxVectorBuffer(BoxVector* a)
    {
        return (BoxVector.Buffer*)(*(long*)a - 16L);
    }
    /// <summary>
    /// The vector's data pointer is read directly as the array of transaction reactor pointers.
    /// </summary>
    internal unsafe static OdDbTransactionReactor** GetTransactionReactors(BoxVector* a)
    {
        return (OdDbTransactionReactor**)(*(long*)a);
    }
    internal unsafe static void AddRefBoxWindowBuffer(BoxWindow.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static BoxWindow.Buffer* GetBoxWindowBuffer(BoxWindow* a)
    {
        return (BoxWindow.Buffer*)(*(long*)a - 16L);
    }
    /// <summary>
    /// Likewise, the window's data pointer is read as the array of database reactor pointers.
    /// </summary>
    internal unsafe static OdDbDatabaseReactor** GetDatabaseReactors(BoxWindow* a)
    {
        return (OdDbDatabaseReactor**)(*(long*)a);
    }
    internal unsafe static std.HashTableBase* AsHashTable(std.HashTableBase* a)
    {
        return a;
    }
    internal unsafe static void DestroyStringStorage(std.WideString._Bxty* a)
    {
    }
    internal unsafe static OdDwgR18FileSection* GetFileSection(NativeBlock77* a)
    {
        return (OdDwgR18FileSection*)(*(long*)a);
    }
    internal unsafe static void AddRefBlockLinkBuffer(BlockLink.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static BlockLink.Buffer* GetBlockLinkBuffer(BlockLink* a)
    {
        return (BlockLink.Buffer*)(*(long*)a - 16L);
    }
    internal unsafe static BlockLink* CopyBlockLink(BlockLink* a, BlockLink* source)
    {
        long result = *(long*)source;
        *(long*)a = result;
        AddRefBuffer(result - 16L);
        return a;
    }
    /// <summary>
    /// As elsewhere, the header is found 16 bytes before the data pointer.
    /// </summary>
    internal unsafe static BlockPool.Buffer* GetBlockPoolBuffer(BlockPool* a)
    {
        return (BlockPool.Buffer*)(*(long*)a - 16L);
    }
    internal unsafe static void AddRefCurveDataBuffer(CurveData.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    internal unsafe static CurveData.Buffer* GetCurveDataBuffer(CurveData* a)
    {
        return (CurveData.Buffer*)(*(long*)a - 16L);
    }
    /// <summary>
    /// Returns the curve data's element array, starting at the stored data pointer.
    /// </summary>
    internal unsafe static GlenNimbus* GetCurveDataItems(CurveData* a)
    {
        return (GlenNimbus*)(*(long*)a);
    }
    internal unsafe static OdApcQueue* GetApcQueue(NativeHandle49* a)
    {
        return (OdApcQueue*)(*(long*)a);
    }
    internal unsafe static void AddRefTransformMatrixBuffer(TransformMatrix.Buffer* a)
    {
        AddRefBuffer((OdRefCounter*)a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTransformMatrixShared(TransformMatrix* a)
    {
        // A count above 1 means the transaction array is shared, which is the case in which
        // MutableTransactionAt copies it.
        return GetRefCount(*(long*)a - 16L) > 1;
    }
    internal unsafe static TransformMatrix.Buffer* GetTransformMatrixBuffer(TransformMatrix* a)
    {
        return (TransformMatrix.Buffer*)(*(long*)a - 16L);
    }
    internal unsafe static TransactionHandle* GetTransactionItems(TransformMatrix* a)
    {
        return (TransactionHandle*)(*(long*)a);
    }
    internal unsafe static OdTransaction* GetTransactionPointer(TransactionHandle* a)
    {
        return (OdTransaction*)(*(long*)a);
    }
    internal unsafe static void DestroyUlongs(ulong* objects, uint numObjects)
    {
    }
    /// <summary>
    /// Shares the queue buffer between both headers and adds one reference.
    /// </summary>
    internal unsafe static QueueHeader* CopyQueueHeader(QueueHeader* a, QueueHeader* source)
    {
        long result = *(long*)source;
        *(long*)a = result;
        AddRefBuffer(result - 16L);
        return a;
    }
    internal unsafe static OdRxClass* GetRxClass(NativeBlock1142* a)
    {
        return (OdRxClass*)(*(long*)a);
    }
    internal unsafe static void FreeTreeNode(NativeBlock54* a)
    {
        // Hands the node address held in the slot to DeallocateNode with the fixed arguments 1 and
        // 24. The slot itself is not cleared.
        DeallocateNode(*(long*)a, 1uL, 24uL);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool MapIteratorsDiffer(NativeBlock74* a, NativeBlock74* _Right)
    {
        // Map iterators differ exactly when their node pointers differ.
        return (*(long*)a != *(long*)_Right) ? true : false;
    }
}
