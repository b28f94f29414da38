/*
 * These helpers let managed wrapper code work with native database objects held as raw pointers in
 * 8-byte slots. Getters read the slot as a typed native pointer. The FromObjectPtr assigners zero
 * the slot, then pass the raw object inside an OdRxObjectPtr to a per-type helper, while the
 * assigners that take an OdRxObjMod store the pointer directly. GCHandle slots link native slots
 * to managed layout managers, event extenders and overrules: Alloc creates a handle with no
 * target, Set and Get swap and read the target, and Free releases it and zeroes the slot.
 * Reference-counted arrays keep a header 16 bytes before the stored data pointer, and the shared
 * checks, buffer getters and releases all step back by that amount.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;

internal partial class Module1 {
    /// <summary>
    /// Writes pObject into the slot's first 8 bytes and returns the slot so calls can chain. The
    /// attach argument is never read, so the pointer the slot held before is overwritten as is.
    /// </summary>
    internal unsafe static LayoutPaperPEPtr* AssignLayoutPaperPERef(LayoutPaperPEPtr* self, OdMgLayoutPaperPE* pObject, OdRxObjMod attach) {
        *(OdMgLayoutPaperPE**)self = pObject;
        return self;
    }

    internal unsafe static void FreeLayoutPaperPERefBuffer(void* p) {
        // p goes to odrxFree unchanged. It should come from the same allocator family, and this
        // method adds no null check of its own.
        odrxFree(p);
    }

    internal unsafe static void ReleaseLayoutPaperPE(OdDbLayoutPaperPE* self) {
        // Casts to the common OdRxObject base before the call to amdk. Reactors, flat memory
        // streams and section objects below release through the same call.
        amdk((OdRxObject*)self);
    }

    internal unsafe static void FreeLayoutPaperPEHolderBuffer(void* p) {
        odrxFree(p);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGCHandleSlot(GCHandleSlot* self) {
        // Reads the whole 8-byte slot as the handle's integer value. It is stored as a long by the
        // Alloc methods, so reading it back as a long rebuilds the same IntPtr.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        // The handle is freed before the slot is zeroed. If Free runs again later, it sees a zero
        // slot, and GCHandle's conversion from IntPtr.Zero throws InvalidOperationException
        // instead of freeing a stale handle.
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static GCHandleSlot* AllocGCHandleSlot(GCHandleSlot* self) {
        // GCHandle.Alloc(null) gives a normal handle whose target is null, so the slot is valid
        // but holds no managed object until a Set call supplies one. ToInt64 fills all 8 bytes
        // even where IntPtr is 4 bytes wide.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    internal unsafe static void ReleaseLayoutManagerReactor(OdDbLayoutManagerReactor* self) {
        amdk((OdRxObject*)self);
    }

    internal unsafe static LayoutManagerReactorImpl* TakeLayoutManagerReactorImpl(LayoutManagerReactorImplRef* self) {
        // Takes the pointer out of the slot. For example, a slot holding 0x1000 returns 0x1000 and
        // afterwards reads 0, so the caller, not the slot, now holds the reference.
        long result = *(long*)self;
        *(long*)self = 0L;
        return (LayoutManagerReactorImpl*)result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static LayoutManagerHandleSlot* SetLayoutManagerHandleTarget(LayoutManagerHandleSlot* self, LayoutManager t) {
        // The slot must have gone through AllocLayoutManagerHandle first. A zero slot makes the
        // GCHandle conversion throw before the target is touched.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        // Replacing the target keeps the same handle value in the slot, so native code holding the
        // slot sees the new LayoutManager with no write to native memory. A normal handle keeps
        // its target from being collected until it is retargeted or freed.
        handle.Target = t;
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeLayoutManagerHandle(LayoutManagerHandleSlot* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static LayoutManagerHandleSlot* AllocLayoutManagerHandle(LayoutManagerHandleSlot* self) {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    internal unsafe static OdDbLayoutManager* GetLayoutManager(EmberFalcon* self) {
        // Reads the wrapper's first field. ReadLayoutManagerRef below does the identical read.
        return *(OdDbLayoutManager**)self;
    }

    internal unsafe static OdDbLayout* GetLayout(EmberEcho* self) {
        return *(OdDbLayout**)self;
    }

    internal unsafe static OdDbLayoutManager* ReadLayoutManagerRef(EmberFalcon* self) {
        return *(OdDbLayoutManager**)self;
    }

    internal unsafe static LayoutManagerReactorImplRef* AssignLayoutManagerReactorImpl(LayoutManagerReactorImplRef* self, LayoutManagerReactorImpl* pObject, OdRxObjMod attach) {
        *(LayoutManagerReactorImpl**)self = pObject;
        return self;
    }

    internal unsafe static void FreeLayoutManagerReactorBuffer(void* p) {
        odrxFree(p);
    }

    internal unsafe static void FreeLayoutBuffer(void* p) {
        odrxFree(p);
    }

    [SecuritySafeCritical]
    internal unsafe static LayoutManager GetLayoutManagerTarget(LayoutManagerHandleSlot* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        // A fresh handle's null target comes back as null. A target of another managed type makes
        // this cast throw InvalidCastException.
        return (LayoutManager)handle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static LayoutManager ReadLayoutManagerHandleTarget(LayoutManagerHandleSlot* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (LayoutManager)handle.Target;
    }

    internal unsafe static OdDbLeader* GetLeader(EmberIsle* self) {
        return *(OdDbLeader**)self;
    }

    /// <summary>
    /// Zeroes the slot, then gives aibg the raw OdRxObject taken from pObject's first field, so
    /// aibg never sees leftover bytes in the slot. Lights, dimensions, linetype records, materials
    /// and the other typed wrappers below repeat this zero-then-assign shape with their own helper.
    /// </summary>
    internal unsafe static EmberIsle* AssignLeaderFromObjectPtr(EmberIsle* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aibg(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbLight* GetLight(EmberJetty* self) {
        return *(OdDbLight**)self;
    }

    internal unsafe static EmberJetty* AssignLightFromObjectPtr(EmberJetty* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aibm(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDb2LineAngularDimension* GetTwoLineAngularDimension(NativeHandle57* self) {
        return *(OdDb2LineAngularDimension**)self;
    }

    internal unsafe static NativeHandle57* AssignTwoLineAngularDimensionFromObjectPtr(NativeHandle57* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aibs(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbLinetypeTableRecord* GetLinetypeTableRecord(EmberNimbus* self) {
        return *(OdDbLinetypeTableRecord**)self;
    }

    internal unsafe static EmberNimbus* AssignLinetypeTableRecordFromObjectPtr(EmberNimbus* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aiby(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbLinkedTableData* GetLinkedTableData(FrostBeacon* self) {
        return *(OdDbLinkedTableData**)self;
    }

    internal unsafe static FrostBeacon* AssignLinkedTableDataFromObjectPtr(FrostBeacon* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aice(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static void ReleaseCountedArray(SymbolRef* self) {
        // The slot holds a pointer to the first element, and the counted header sits 16 bytes
        // earlier. For example, stored 0x2010 gives buffer 0x2000, which is what aicm receives.
        aicm((SymbolRef.Buffer*)(*(long*)self - 16L));
    }

    internal unsafe static OdDbEntity* GetEntity(AmberNimbus* self) {
        return *(OdDbEntity**)self;
    }

    internal unsafe static AmberNimbus* AssignEntity(AmberNimbus* self, OdDbEntity* pObject) {
        // Unlike the FromObjectPtr assigners, this does not clear the slot first. The entity
        // pointer and the slot as it stands go straight to aicw.
        aicw(self, pObject);
        return self;
    }

    internal unsafe static void ReleaseCountedArrayBuffer(SymbolRef.Buffer* self) {
        amdh((OdRefCounter*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsCountedArrayShared(SymbolRef* self) {
        // Steps back 16 bytes to the header and compares amdg's result with 1. A result of 2 or
        // more means another array holds the same buffer, and exactly 1 means this array is the
        // only holder. The bool crosses to native code as one byte.
        return amdg((OdRefCounter*)(*(long*)self - 16L)) > 1;
    }

    internal unsafe static SymbolRef.Buffer* GetCountedArrayBuffer(SymbolRef* self) {
        // Returns the header address without touching the counter. The same 16-byte step is used
        // by IsCountedArrayShared and ReleaseCountedArray.
        return (SymbolRef.Buffer*)(*(long*)self - 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseFlag() {
        // Constant false, returned as a one-byte bool and taking no input. AlwaysFalseResult,
        // AlwaysFalseCheck and AlwaysFalsePlotFlag below are identical.
        return false;
    }

    internal unsafe static AmberNimbus* IdentityEntityPointer(AmberNimbus* _Arg) {
        return _Arg;
    }

    internal unsafe static void CopyEntityArray(SymbolRef* self, AmberNimbus* dest, AmberNimbus* source, uint len) {
        // The array in self is not read. Only dest, source and the element count len reach aidi,
        // so a len of 0 is passed through unchanged.
        aidi(dest, source, len);
    }

    internal unsafe static void* DeleteLoftOptions(OdDbLoftOptions* self, uint flags) {
        // andz always runs first. The storage is freed only when bit 0 of flags is set: flags 1
        // destroys and frees with size 8, while flags 0 only runs andz. The pointer is returned
        // either way, so after a freeing call it must not be dereferenced.
        andz(self);
        if ((flags & 1) != 0) {
            delete(self, 8uL);
        }
        return self;
    }

    internal unsafe static OdDbLongTransaction* GetLongTransaction(FrostEcho* self) {
        return *(OdDbLongTransaction**)self;
    }

    internal unsafe static FrostEcho* AssignLongTransactionFromObjectPtr(FrostEcho* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aids(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbLongTransWorkSetIterator* GetLongTransWorkSetIterator(FrostDrift* self) {
        return *(OdDbLongTransWorkSetIterator**)self;
    }

    internal unsafe static OdDbMaterial* GetMaterial(FrostMeadow* self) {
        return *(OdDbMaterial**)self;
    }

    internal unsafe static FrostMeadow* AssignMaterialFromObjectPtr(FrostMeadow* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aidz(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbMentalRayRenderSettings* GetMentalRayRenderSettings(FrostNimbus* self) {
        return *(OdDbMentalRayRenderSettings**)self;
    }

    internal unsafe static FrostNimbus* AssignMentalRayRenderSettingsFromObjectPtr(FrostNimbus* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aief(self, *(OdRxObject**)pObject);
        return self;
    }

    [SecuritySafeCritical]
    internal unsafe static DBObjectEventExtender GetDBObjectEventExtender(DBObjectEventExtenderSlot* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (DBObjectEventExtender)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static DBObjectEventExtenderSlot* SetDBObjectEventExtender(DBObjectEventExtenderSlot* self, DBObjectEventExtender t) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    internal unsafe static OdDbMInsertBlock* GetMInsertBlock(FrostFalcon* self) {
        return *(OdDbMInsertBlock**)self;
    }

    internal unsafe static FrostFalcon* AssignMInsertBlockFromObjectPtr(FrostFalcon* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aifb(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbMLeader* GetMLeader(FrostGrove* self) {
        return *(OdDbMLeader**)self;
    }

    internal unsafe static FrostGrove* AssignMLeaderFromObjectPtr(FrostGrove* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aifl(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static NativeHandle74* ClearPointerSlot(NativeHandle74* self) {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static OdDbMLeaderStyle* GetMLeaderStyle(FrostIsle* self) {
        return *(OdDbMLeaderStyle**)self;
    }

    internal unsafe static FrostIsle* AssignMLeaderStyleFromObjectPtr(FrostIsle* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aifn(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbMText* GetMText2(FrostKestrel* self) {
        return *(OdDbMText**)self;
    }

    internal unsafe static OdDbMline* GetMline(GlenAnchor* self) {
        return *(OdDbMline**)self;
    }

    internal unsafe static GlenAnchor* AssignMlineFromObjectPtr(GlenAnchor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aift(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbMlineStyle* GetMlineStyle(GlenBeacon* self) {
        return *(OdDbMlineStyle**)self;
    }

    internal unsafe static GlenBeacon* AssignMlineStyleFromObjectPtr(GlenBeacon* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aifz(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static void* DeleteMTextFragment(OdDbMTextFragment* self, uint flags) {
        // Same shape as DeleteLoftOptions, but with size 280. aigc always runs, and delete runs
        // only when flags & 1 is nonzero. For example, flags 3 frees the storage, while flags 2
        // does not.
        aigc(self);
        if ((flags & 1) != 0) {
            delete(self, 280uL);
        }
        return self;
    }

    internal unsafe static FrostKestrel* AssignMTextFromObjectPtr(FrostKestrel* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aigg(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static void ReleaseRefCountedBuffer(RawHandle* self) {
        // Like ReleaseCountedArray, this subtracts 16 from the stored pointer to reach the counted
        // header before calling aigt.
        aigt((RawHandle.Buffer*)(*(long*)self - 16L));
    }

    internal unsafe static OdDbCurve* GetCurve(NativeHandle123* self) {
        return *(OdDbCurve**)self;
    }

    internal unsafe static OdDbNurbSurface* GetNurbSurface(GlenEcho* self) {
        return *(OdDbNurbSurface**)self;
    }

    internal unsafe static GlenEcho* AssignNurbSurfaceFromObjectPtr(GlenEcho* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aihd(self, *(OdRxObject**)pObject);
        return self;
    }

    [SpecialName]
    internal unsafe static NativeHandle* AssignVector3dHandle(NativeHandle* self, NativeHandle* source) {
        // Copies the raw data pointer from source into self, then passes the header 16 bytes
        // before it to amdh. Self's previous pointer is overwritten with no release here. Source
        // must hold a real array pointer, because the header address is computed from it without a
        // check.
        long num = *(long*)source;
        *(long*)self = num;
        amdh((OdRefCounter*)(num - 16L));
        return self;
    }

    internal unsafe static void ReleaseRefCountedBufferData(RawHandle.Buffer* self) {
        amdh((OdRefCounter*)self);
    }

    internal unsafe static RawHandle.Buffer* GetRefCountedBuffer(RawHandle* self) {
        return (RawHandle.Buffer*)(*(long*)self - 16L);
    }

    internal unsafe static OdGeVector3d* GetVector3d(NativeHandle* self) {
        return *(OdGeVector3d**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRefCountedBufferShared(RawHandle* self) {
        // Same sharing test as IsCountedArrayShared: the header value from amdg must exceed 1 to
        // report sharing.
        return amdg((OdRefCounter*)(*(long*)self - 16L)) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseResult() {
        return false;
    }

    internal unsafe static OdDbCurve* ReadCurve(NativeHandle123* self) {
        return *(OdDbCurve**)self;
    }

    internal unsafe static void CopyCurveArray(RawHandle* self, NativeHandle123* dest, NativeHandle123* source, uint len) {
        // self is ignored. dest, source and len are forwarded to aihq.
        aihq(dest, source, len);
    }

    internal unsafe static NativeHandle123* IdentityCurvePointer(NativeHandle123* _Arg) {
        return _Arg;
    }

    internal unsafe static OdDbObjectContextCollectionIterator* GetObjectContextCollectionIterator(GlenIsle* self) {
        return *(OdDbObjectContextCollectionIterator**)self;
    }

    internal unsafe static GlenKestrel* AssignObjectContextIdFromPtr(GlenKestrel* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aiia(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbObjectContext* GetObjectContext(GlenGrove* self) {
        return *(OdDbObjectContext**)self;
    }

    internal unsafe static OdDbObjectContext* ReadObjectContext(GlenGrove* self) {
        return *(OdDbObjectContext**)self;
    }

    internal unsafe static GlenFalcon* ClearEhHandle(GlenFalcon* self) {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static OdResult InvokeObjectOverruleOpen(MgObjectOverrule* self, OdDbObject* pSubject, OdDb.OpenMode mode) {
        // Reinterprets the managed-side MgObjectOverrule as its native OdDbObjectOverrule base,
        // forwards subject and open mode to arbu, and returns its OdResult unchanged. The close
        // and erase methods below follow the same cast-and-forward pattern.
        return arbu((OdDbObjectOverrule*)self, pSubject, mode);
    }

    internal unsafe static OdResult InvokeObjectOverruleClose(MgObjectOverrule* self, OdDbObject* pSubject) {
        return arbv((OdDbObjectOverrule*)self, pSubject);
    }

    internal unsafe static OdResult InvokeObjectOverruleErase(MgObjectOverrule* self, OdDbObject* pSubject, [MarshalAs(UnmanagedType.U1)] bool erasing) {
        // erasing crosses as a one-byte bool and reaches arbw with the subject as given.
        return arbw((OdDbObjectOverrule*)self, pSubject, erasing);
    }

    internal unsafe static OdResult InvokePropertiesOverruleByClsid(MgPropertiesOverrule* self, OdDbObject* pSubject, void* pClsid) {
        // The class id is passed through as an untyped pointer and never read here.
        return arbr((OdDbPropertiesOverrule*)self, pSubject, pClsid);
    }

    internal unsafe static void InvokePropertiesOverruleEntity(MgPropertiesOverrule* self, OdDbEntity* pSubject) {
        arbs((OdDbPropertiesOverrule*)self, pSubject);
    }

    internal unsafe static MgPropertiesOverrule* GetMgPropertiesOverrule(MgPropertiesOverruleSlot* self) {
        return *(MgPropertiesOverrule**)self;
    }

    [SecuritySafeCritical]
    internal unsafe static PropertiesOverrule GetPropertiesOverrule(PropertiesOverruleHandle* self) {
        // Returns the PropertiesOverrule held by the handle, or null while the handle is still
        // fresh from AllocPropertiesOverruleHandle.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (PropertiesOverrule)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static PropertiesOverruleHandle* SetPropertiesOverrule(PropertiesOverruleHandle* self, PropertiesOverrule t) {
        // Retargets an allocated handle. A zero slot, from before Alloc or after Free, throws
        // during the conversion rather than storing anything.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    internal unsafe static MgObjectOverrule* GetMgObjectOverrule(MgObjectOverruleSlot* self) {
        return *(MgObjectOverrule**)self;
    }

    [SecuritySafeCritical]
    internal unsafe static ObjectOverrule GetObjectOverrule(ObjectOverruleHandle* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (ObjectOverrule)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ObjectOverruleHandle* SetObjectOverrule(ObjectOverruleHandle* self, ObjectOverrule t) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    internal unsafe static MgPropertiesOverruleSlot* AssignMgPropertiesOverrule(MgPropertiesOverruleSlot* self, MgPropertiesOverrule* pObject, OdRxObjMod attach) {
        *(MgPropertiesOverrule**)self = pObject;
        return self;
    }

    internal unsafe static void FreeMgPropertiesOverruleBuffer(void* p) {
        odrxFree(p);
    }

    internal unsafe static MgObjectOverruleSlot* AssignMgObjectOverrule(MgObjectOverruleSlot* self, MgObjectOverrule* pObject, OdRxObjMod attach) {
        *(MgObjectOverrule**)self = pObject;
        return self;
    }

    internal unsafe static void FreeMgObjectOverruleBuffer(void* p) {
        odrxFree(p);
    }

    internal unsafe static void ReleaseMgObjectOverruleRef(MgObjectOverruleRefSlot* self) {
        // The ref slot and the native object, in ReleaseMgObjectOverruleNative, are both
        // reinterpreted as SizedRecord67 and handed to aiko.
        aiko((SizedRecord67*)self);
    }

    internal unsafe static void ReleaseMgObjectOverruleNative(MgObjectOverrule* self) {
        aiko((SizedRecord67*)self);
    }

    internal unsafe static void ReleaseMgPropertiesOverruleRef(MgPropertiesOverruleRefSlot* self) {
        aikq((SizedRecord69*)self);
    }

    internal unsafe static void ReleaseMgPropertiesOverruleNative(MgPropertiesOverrule* self) {
        aikq((SizedRecord69*)self);
    }

    internal unsafe static void ReleaseObjectOverruleNative(OdDbObjectOverrule* self) {
        // Object, properties and osnap overrules all release through the shared OdRxOverrule base
        // via aone.
        aone((OdRxOverrule*)self);
    }

    internal unsafe static void ReleasePropertiesOverruleNative(OdDbPropertiesOverrule* self) {
        aone((OdRxOverrule*)self);
    }

    internal unsafe static void FreeOverruleBufferA(void* p) {
        odrxFree(p);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreePropertiesOverruleHandle(PropertiesOverruleHandle* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    internal unsafe static void FreeOverruleBufferB(void* p) {
        odrxFree(p);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeObjectOverruleHandle(ObjectOverruleHandle* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        // Frees the object overrule's handle, then zeroes the slot, so a repeated free throws in
        // the conversion instead of freeing twice.
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static PropertiesOverruleHandle* AllocPropertiesOverruleHandle(PropertiesOverruleHandle* self) {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static ObjectOverruleHandle* AllocObjectOverruleHandle(ObjectOverruleHandle* self) {
        // Allocates a target-less handle for an object overrule. SetObjectOverrule must follow
        // before GetObjectOverrule can return anything other than null.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    internal unsafe static void RegisterExitHandler3() {
        // Registers aimo through _atexit_m so it runs during exit-time cleanup.
        _atexit_m(&aimo);
    }

    internal unsafe static void ReleaseFlatMemStream(OdFlatMemStream* self) {
        amdk((OdRxObject*)self);
    }

    internal unsafe static void ReleaseSectionObject(FlatMemStreamCore* self) {
        amdk((OdRxObject*)self);
    }

    internal unsafe static void ReleaseSectionTable(SectionTableRef* self) {
        amdk((OdRxObject*)self);
    }

    internal unsafe static void ReleaseSectionEntry(SectionEntryRef* self) {
        amdk((OdRxObject*)self);
    }

    internal unsafe static void NoOpReleaseSectionEntry(SectionEntryRef* self) {
    }

    internal unsafe static void NoOpFinalizeSectionEntry(SectionEntryRef* self) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNonNullHandle(IUnknownSlot* self) {
        int result;
        // Returns true exactly when the 8-byte slot is nonzero. Any nonzero value counts, whether
        // or not it points to a live object.
        if (*(long*)self == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return result != 0;
    }

    internal unsafe static IUnknown* GetIUnknownPointer(IUnknownSlot* self) {
        return *(IUnknown**)self;
    }

    internal unsafe static OdDbOrdinateDimension* GetOrdinateDimension(HollowCedar* self) {
        return *(OdDbOrdinateDimension**)self;
    }

    internal unsafe static HollowCedar* AssignOrdinateDimensionFromObjectPtr(HollowCedar* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aiob(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdResult InvokeOsnapOverrule(MgOsnapOverrule* self, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, MarkerKey* snapPoints) {
        // Casts to the native osnap overrule and passes every snap argument, including the
        // selection mark and the output snapPoints, unchanged to arch. The next method adds
        // insertionMat and calls the arch overload that takes it.
        return arch((OdDbOsnapOverrule*)self, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints);
    }

    internal unsafe static OdResult InvokeOsnapOverruleWithInsertion(MgOsnapOverrule* self, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, MarkerKey* snapPoints, OdGeMatrix3d* insertionMat) {
        return arch((OdDbOsnapOverrule*)self, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints, insertionMat);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOsnapOverruleApplicable(MgOsnapOverrule* self, OdDbEntity* pSubject) {
        // arci's answer crosses to native callers as a one-byte bool.
        return arci((OdDbOsnapOverrule*)self, pSubject);
    }

    internal unsafe static MgOsnapOverrule* GetMgOsnapOverrule(MgOsnapOverruleSlot* self) {
        return *(MgOsnapOverrule**)self;
    }

    [SecuritySafeCritical]
    internal unsafe static OsnapOverrule GetOsnapOverrule(OsnapOverruleHandle* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (OsnapOverrule)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static OsnapOverruleHandle* SetOsnapOverrule(OsnapOverruleHandle* self, OsnapOverrule t) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    internal unsafe static MgOsnapOverruleSlot* AssignMgOsnapOverrule(MgOsnapOverruleSlot* self, MgOsnapOverrule* pObject, OdRxObjMod attach) {
        *(MgOsnapOverrule**)self = pObject;
        return self;
    }

    internal unsafe static void FreeMgOsnapOverruleBuffer(void* p) {
        odrxFree(p);
    }

    internal unsafe static void ReleaseMgOsnapOverruleSlot(MgOsnapOverruleRefSlot* self) {
        aipe((SizedRecord68*)self);
    }

    internal unsafe static void ReleaseMgOsnapOverruleNative(MgOsnapOverrule* self) {
        aipe((SizedRecord68*)self);
    }

    internal unsafe static void ReleaseOsnapOverruleNative(OdDbOsnapOverrule* self) {
        aone((OdRxOverrule*)self);
    }

    internal unsafe static void FreeOsnapOverruleBuffer(void* p) {
        odrxFree(p);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeOsnapOverruleHandle(OsnapOverruleHandle* self) {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        // Frees the osnap overrule's handle before zeroing the slot, matching the other Free
        // methods.
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OsnapOverruleHandle* AllocOsnapOverruleHandle(OsnapOverruleHandle* self) {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    internal unsafe static void ReleaseCountedUshortArray(EdgeLoop* self) {
        // Steps back 16 bytes from the stored element pointer to the counted header and passes it
        // to aipq.
        aipq((EdgeLoop.Buffer*)(*(long*)self - 16L));
    }

    internal unsafe static ushort** GetUshortArrayElementRef(EdgeLoop* self, uint index) {
        // aipu receives the index, and aipv runs before the address is formed. Each element is an
        // 8-byte pointer, so the result is base plus index times 8. For example, index 3 on base
        // 0x5000 gives 0x5018, and index 0 gives the base itself.
        aipu(self, index);
        aipv(self);
        return (ushort**)((index * 8L) + *(long*)self);
    }

    internal unsafe static void ReleaseCountedUshortBuffer(EdgeLoop.Buffer* self) {
        amdh((OdRefCounter*)self);
    }

    internal unsafe static EdgeLoop.Buffer* GetCountedUshortBuffer(EdgeLoop* self) {
        return (EdgeLoop.Buffer*)(*(long*)self - 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsCountedUshortArrayShared(EdgeLoop* self) {
        return amdg((OdRefCounter*)(*(long*)self - 16L)) > 1;
    }

    /// <summary>
    /// Empty body, so no element is touched for any count, including 0. NoOpDestroyUshortElement
    /// below is likewise empty.
    /// </summary>
    internal unsafe static void NoOpDestroyUshortArray(ushort** objects, uint numObjects) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseCheck() {
        return false;
    }

    internal unsafe static void NoOpDestroyUshortElement(ushort** pObject) {
    }

    internal unsafe static void CopyUshortElement(ushort** pElement, ushort** value) {
        // Copies the 8-byte pointer from value into pElement only when the destination is
        // non-null. value itself is read without a check. CopyUshortElementValue repeats this
        // exactly.
        if (pElement != null) {
            *(long*)pElement = *(long*)value;
        }
    }

    internal unsafe static ushort** IdentityUshortPointer(ushort** _Arg) {
        return _Arg;
    }

    internal unsafe static void CopyUshortElementValue(ushort** pElement, ushort** value) {
        if (pElement != null) {
            *(long*)pElement = *(long*)value;
        }
    }

    internal unsafe static OdCmEntityColor* AsCmEntityColor(OdPsPlotStyleData* self) {
        // Returns the same address retyped with no offset, so the color must lie at the very start
        // of the plot style data.
        return (OdCmEntityColor*)self;
    }

    internal unsafe static void ReleasePlotStyleArray(ObjectHandle* self) {
        airz((ObjectHandle.Buffer*)(*(long*)self - 16L));
    }

    [SpecialName]
    internal unsafe static ObjectHandle* AssignPlotStyleArray(ObjectHandle* self, ObjectHandle* source) {
        // Same as AssignVector3dHandle for plot style arrays: copy the pointer, then give its
        // header, 16 bytes back, to amdh.
        long num = *(long*)source;
        *(long*)self = num;
        amdh((OdRefCounter*)(num - 16L));
        return self;
    }

    internal unsafe static NativeBlock102* GetPlotStyleElementRef(ObjectHandle* self, uint index) {
        // aisf receives the index and aisg runs, then the element address is base plus index times
        // 8. For example, index 2 on base 0x7000 gives 0x7010.
        aisf(self, index);
        aisg(self);
        return (NativeBlock102*)((index * 8L) + *(long*)self);
    }

    internal unsafe static OdPsPlotStyle* GetPlotStyle(NativeBlock102* self) {
        // The element slot at the computed address holds the plot style pointer itself, so this
        // reads one more level. ReadPlotStyle below is the same read.
        return *(OdPsPlotStyle**)self;
    }

    internal unsafe static void ReleasePlotStyleBuffer(ObjectHandle.Buffer* self) {
        amdh((OdRefCounter*)self);
    }

    internal unsafe static ObjectHandle.Buffer* GetPlotStyleBuffer(ObjectHandle* self) {
        return (ObjectHandle.Buffer*)(*(long*)self - 16L);
    }

    internal unsafe static NativeBlock102* GetPlotStyleRef(ObjectHandle* self) {
        return *(NativeBlock102**)self;
    }

    internal unsafe static OdPsPlotStyle* ReadPlotStyle(NativeBlock102* self) {
        return *(OdPsPlotStyle**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPlotStyleArrayShared(ObjectHandle* self) {
        return amdg((OdRefCounter*)(*(long*)self - 16L)) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalsePlotFlag() {
        return false;
    }

    internal unsafe static NativeBlock102* IdentityPlotStylePointer(NativeBlock102* _Arg) {
        return _Arg;
    }

    internal unsafe static void CopyPlotStyleArray(ObjectHandle* self, NativeBlock102* dest, NativeBlock102* source, uint len) {
        // self is not read. dest, source and len go to aitd.
        aitd(dest, source, len);
    }

    internal unsafe static OdDb3PointAngularDimension* GetDb3PointAngularDimension(NativeHandle60* self) {
        return *(OdDb3PointAngularDimension**)self;
    }

    internal unsafe static NativeHandle60* AssignDb3PointAngularDimensionFromObjectPtr(NativeHandle60* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aitk(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbPointCloudDefEx* GetPointCloudDefEx(IvoryBeacon* self) {
        return *(OdDbPointCloudDefEx**)self;
    }

    internal unsafe static IvoryBeacon* AssignPointCloudDefEx(IvoryBeacon* self, OdDbPointCloudDefEx* pObject, OdRxObjMod attach) {
        *(OdDbPointCloudDefEx**)self = pObject;
        return self;
    }

    internal unsafe static OdDbPointCloudEx* GetPointCloudEx(IvoryDrift* self) {
        return *(OdDbPointCloudEx**)self;
    }

    internal unsafe static OdDbPointCloudEx* ReadPointCloudEx(IvoryDrift* self) {
        return *(OdDbPointCloudEx**)self;
    }

    internal unsafe static IvoryDrift* AssignPointCloudExFromObjectPtr(IvoryDrift* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        // Zero-then-assign through aity, matching the other typed wrappers.
        aity(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static IvoryDrift* ClearPointCloudExRef(IvoryDrift* self) {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static OdDbMPolygon* GetMPolygon(FrostJetty* self) {
        return *(OdDbMPolygon**)self;
    }

    internal unsafe static FrostJetty* AssignMPolygonFromObjectPtr(FrostJetty* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aiuf(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbHatch* GetHatch2(DuskBeacon* self) {
        return *(OdDbHatch**)self;
    }

    internal unsafe static OdDbPolygonMeshVertex* GetPolygonMeshVertex(IvoryIsle* self) {
        return *(OdDbPolygonMeshVertex**)self;
    }

    internal unsafe static OdDbPolygonMeshVertex* ReadPolygonMeshVertex(IvoryIsle* self) {
        return *(OdDbPolygonMeshVertex**)self;
    }

    internal unsafe static OdDb2dVertex* Get2dVertex(NativeHandle59* self) {
        return *(OdDb2dVertex**)self;
    }

    internal unsafe static OdDb2dVertex* Read2dVertex(NativeHandle59* self) {
        return *(OdDb2dVertex**)self;
    }

    internal unsafe static NativeHandle59* Assign2dVertex(NativeHandle59* self, OdDb2dVertex* pObject) {
        // Does not zero the slot first. The vertex pointer and the slot as it stands go to aium.
        aium(self, pObject);
        return self;
    }

    internal unsafe static NativeHandle59* Clear2dVertexSlot(NativeHandle59* self) {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static OdDb3dPolylineVertex* Get3dPolylineVertex(NativeHandle62* self) {
        return *(OdDb3dPolylineVertex**)self;
    }

    internal unsafe static OdDb3dPolylineVertex* Read3dPolylineVertex(NativeHandle62* self) {
        return *(OdDb3dPolylineVertex**)self;
    }

    internal unsafe static void ReleaseTypedIdBuffer(BitMask.Buffer* self) {
        // The buffer's counter header is passed to amdh as an OdRefCounter.
        amdh((OdRefCounter*)self);
    }

    /// <summary>
    /// Empty body. Any numObjects, including 0, leaves the ids as they are.
    /// </summary>
    internal unsafe static void NoOpDestroyTypedIds(OdDbTypedId* objects, uint numObjects) {
    }

    internal unsafe static OdDbRadialDimension* GetRadialDimension(IvoryNimbus* self) {
        return *(OdDbRadialDimension**)self;
    }

    internal unsafe static IvoryNimbus* AssignRadialDimensionFromObjectPtr(IvoryNimbus* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aivc(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRadialDimensionLarge* GetRadialDimensionLarge(JadeAnchor* self) {
        return *(OdDbRadialDimensionLarge**)self;
    }

    internal unsafe static JadeAnchor* AssignRadialDimensionLargeFromObjectPtr(JadeAnchor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aivi(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRasterImage* GetRasterImage(JadeCedar* self) {
        return *(OdDbRasterImage**)self;
    }

    internal unsafe static JadeCedar* AssignRasterImageFromObjectPtr(JadeCedar* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aivs(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRasterImageDef* GetRasterImageDef(JadeDrift* self) {
        return *(OdDbRasterImageDef**)self;
    }

    internal unsafe static JadeDrift* AssignRasterImageDefFromBaseObjectPtr(JadeDrift* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        // Zeroes the slot, then gives aivu the raw object read from the first field of the
        // OdBaseObjectPtr. AssignRasterImageDefFromRxPtr below does the same from an
        // OdRxObjectPtr.
        aivu(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRasterImageDef* ReadRasterImageDef(JadeDrift* self) {
        return *(OdDbRasterImageDef**)self;
    }

    internal unsafe static JadeDrift* AssignRasterImageDefFromRxPtr(JadeDrift* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aivu(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static GlenFalcon* AssignEhFromBaseObjectPtr(GlenFalcon* self, OdBaseObjectPtr* pObject) {
        *(long*)self = 0L;
        // Zeroes the slot first, then passes afqz the raw object read from the base pointer's
        // first field.
        afqz(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRasterVariables* GetRasterVariables(JadeGrove* self) {
        return *(OdDbRasterVariables**)self;
    }

    internal unsafe static JadeGrove* AssignRasterVariablesFromObjectPtr(JadeGrove* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aiwc(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRay* GetRay(JadeHarbor* self) {
        return *(OdDbRay**)self;
    }

    internal unsafe static JadeHarbor* AssignRayFromObjectPtr(JadeHarbor* self, OdRxObjectPtr* pObject) {
        *(long*)self = 0L;
        aiwi(self, *(OdRxObject**)pObject);
        return self;
    }

    internal unsafe static OdDbRegAppTableRecord* GetRegAppTableRecord(JadeJetty* self) {
        return *(OdDbRegAppTableRecord**)self;
    }
}
