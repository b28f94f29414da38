/*
 * Gives managed code direct access to native Teigha and C++ runtime objects held in unmanaged
 * memory. Most helpers treat the first 8 bytes of a struct as a pointer or 64-bit value and read,
 * write or clear it. Colors, transparency and enum-like fields use the first 4 bytes instead.
 * Reference-counted arrays are reached through a stored data pointer, with their header 16 bytes
 * before it, and header work is handed to amdh, amdg and related native calls. Managed objects are
 * tied to native slots through GCHandles that must be allocated, then set or read, then freed.
 * Memory release goes through odrxFree: the one-argument delete, the nothrow and sized forms, and
 * FreeMemoryM skip null pointers, while FreeMemoryA through FreeMemoryL pass their pointer on
 * directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Security.Principal;
using Teigha;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

#pragma warning disable 1591
#pragma warning disable 108

internal partial class Module1
{
/// <summary>
/// Passes the exception_ptr storage to __ExceptionPtrDestroy as an untyped pointer; the storage
/// itself is not freed here.
/// </summary>
unsafe internal static void DestroyExceptionPtr(std.exception_ptr* a)
{
__ExceptionPtrDestroy((void*)a);
}


/// <summary>
/// Copies _Rhs_0 into a through __ExceptionPtrCopy and returns a, so calls can be chained like a
/// C++ assignment operator.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal std.exception_ptr* AssignExceptionPtr(std.exception_ptr* a, std.exception_ptr*  _Rhs_0)
{
__ExceptionPtrCopy((void*)a, (void*)_Rhs_0);
return a;
}


/// <summary>
/// Placement form of allocation: no memory is obtained, _Size is not read, and the given address is
/// returned unchanged, so the caller must supply storage big enough for the object.
/// </summary>
unsafe internal static void* PlacementNew(ulong _Size, void* _Where)
{
return ((void*) (_Where));
}


/// <summary>
/// Because _Count is unsigned, the test only catches zero, and then _First1 is returned without
/// calling memmove. Otherwise memmove copies _Count bytes, even when the ranges overlap, and
/// returns the destination.
/// </summary>
unsafe internal static sbyte* MoveChars(sbyte* _First1, sbyte* _First2, ulong _Count)
{
return ((_Count) <= ((ulong) 0) /*<=*/ ? ((sbyte *) (_First1)) : ((sbyte *) (memmove(_First1, _First2, _Count))));
}


unsafe internal static void CopyChar(sbyte* _Left, sbyte* _Right)
{
*(_Left) = *(_Right);
}


/// <summary>
/// Zeroes the first 8 bytes of a and returns a; A_0 is never read.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal std._Container_base12* ResetContainerBase(std._Container_base12* a, std._Container_base12*  A_0)
{
*((long*) (a)) = (long) 0;
return a;
}


/// <summary>
/// Copies the parent's first 8 bytes into the iterator only when _Parent is non-null; with a null
/// parent the iterator keeps its old value.
/// </summary>
unsafe internal static void CopyIteratorBase(std._Iterator_base12* a, std._Container_base12* _Parent)
{
if (((void*) (_Parent) != ((void*)0)))
{
*((long*) (a)) = *((long*) (_Parent));
}
}


/// <summary>
/// There is no state to copy, so a is returned without touching it or A_0.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal std.cd* AssignCd(std.cd* a, std.cd*  A_0)
{
return a;
}


/// <summary>
/// Runs amce on the OdString storage and returns the same pointer, so it can be used in
/// constructor-style chains.
/// </summary>
unsafe internal static OdString* InitOdString(OdString* a)
{
amce(a);
return a;
}


/// <summary>
/// Casts the result of ycm to a UTF-16 char pointer; InsertOdString passes the same ycm result on
/// to yga.
/// </summary>
unsafe internal static char *OdStringChars(OdString* a)
{
return (char *)ycm(a);
}


/// <summary>
/// Reads the OdString's first 8 bytes as the address of its OdStringData block, with no null check.
/// </summary>
unsafe internal static OdStringData* OdStringData(OdString* a)
{
return ((OdStringData *)(*((long*) (a))));
}


/// <summary>
/// Stores the raw address in the pointer slot without calling any reference-counting routine, so
/// the caller handles ownership.
/// </summary>
unsafe internal static OdBaseObjectPtr* SetBaseObjectPtr(OdBaseObjectPtr* a, OdRxObject* pSource)
{
*((long*) (a)) = ((long) (((void *) (pSource))));
return a;
}


/// <summary>
/// Returns the stored object address and leaves the slot unchanged.
/// </summary>
unsafe internal static OdRxObject* GetRxObject2(OdRxObjectPtr* a)
{
return ((OdRxObject *)(*((long*) (a))));
}


/// <summary>
/// A handle is a plain 8-byte value, so assignment is a single 64-bit copy with no native call.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdDbHandle* AssignDbHandle(OdDbHandle* a, OdDbHandle*  value)
{
*((long*) (a)) = *((long*) (value));
return a;
}


/// <summary>
/// Resets the id to the null value 0.
/// </summary>
unsafe internal static OdDbObjectId* ClearDbObjectId(OdDbObjectId* a)
{
*((long*) (a)) = (long) 0;
return a;
}


/// <summary>
/// Stores the stub address as the id's value; a null stub gives the same result as ClearDbObjectId.
/// </summary>
unsafe internal static OdDbObjectId* SetDbObjectId(OdDbObjectId* a, OdDbStub* objectId)
{
*((long*) (a)) = ((long) (((void *) (objectId))));
return a;
}


/// <summary>
/// Color and transparency are each one 32-bit word here, so assignment is a 4-byte copy.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdCmEntityColor* AssignEntityColor(OdCmEntityColor* a, OdCmEntityColor*  color)
{
*((int*) (a)) = *((int*) (color));
return a;
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdCmTransparency* AssignTransparency(OdCmTransparency* a, OdCmTransparency*  transparency)
{
*((int*) (a)) = *((int*) (transparency));
return a;
}


/// <summary>
/// The value from amcs is treated as milliseconds for the time of day, and the value from amcr is
/// passed as the TimeSpan's days argument.
/// </summary>
unsafe internal static TimeSpan OdDbDateToTimeSpan(OdDbDate* input)
{
int totalMilliseconds = ((int) (amcs(((OdTimeStamp*)(input)))));
int totalHours = totalMilliseconds / ((int) (long) 3600000);
// Example: 5,025,123 ms gives 1 hour (3,600,000), leaving 1,425,123, which gives 23 minutes. Next,
// 5,025,123 − 83·60,000 = 45,123 gives 45 seconds, and 5,025,123 mod 1000 gives 123 ms. The result
// is TimeSpan(days, 1, 23, 45, 123).
return new System.TimeSpan(((int) (amcr(((OdTimeStamp*)(input))))), totalHours, (totalMilliseconds - totalHours * ((int) (long) 3600000)) / ((int) (long) 60000), (totalMilliseconds - totalMilliseconds / ((int) (long) 60000) * ((int) (long) 60000)) / ((int) (long) 1000), totalMilliseconds - totalMilliseconds / ((int) (long) 1000) * ((int) (long) 1000));
}


/// <summary>
/// Writes the date through amcl (month, day, year) and then the time through amcm (hour, minute,
/// second, millisecond). Each value is narrowed to short; every DateTime component fits that range.
/// </summary>
unsafe internal static void SystemDateToOdDbDate(DateTime input, OdDbDate* time)
{
amcl(((OdTimeStamp*)(time)), ((short) (input.Month)), ((short) (input.Day)), ((short) (input.Year)));
amcm(((OdTimeStamp*)(time)), ((short) (input.Hour)), ((short) (input.Minute)), ((short) (input.Second)), ((short) (input.Millisecond)));
}


/// <summary>
/// These native blocks need no teardown, so the destructor does nothing; DestroyFh, DestroyFi and
/// DestroyBxty are empty as well.
/// </summary>
unsafe internal static void DestroyFg(NativeBlock87* a)
{
}


unsafe internal static void DestroyFh(NativeBlock07* a)
{
}


unsafe internal static void DestroyFi(std.fi* a)
{
}


/// <summary>
/// Reads the block's first 8 bytes as an OdResBuf pointer.
/// </summary>
unsafe internal static OdResBuf* GetResBuf3(NativeBlock1072* a)
{
return ((OdResBuf *)(*((long*) (a))));
}


unsafe internal static void DestroyBxty(std.fi._Bxty* a)
{
}


/// <summary>
/// Construction from another storage with the NilTag form copies nothing and returns a as is.
/// </summary>
unsafe internal static std.fj* InitStorageFromOther(std.fj* a, std.fj*  b, NilTag A_0)
{
return a;
}


/// <summary>
/// The native block and the std.fj storage share a start address, so the view is just a pointer
/// cast; FgViewAsStorage is identical.
/// </summary>
unsafe internal static std.fj* FgAsStorage(NativeBlock87* a)
{
return ((std.fj *)(a));
}


unsafe internal static std.fj* FgViewAsStorage(NativeBlock87* a)
{
return ((std.fj *)(a));
}


/// <summary>
/// Copies the error through amcg, passing both pointers as their OdError base.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdError_InvalidIndex* AssignInvalidIndexError(OdError_InvalidIndex* a, OdError_InvalidIndex*  A_0)
{
amcg(((OdError*)(a)), ((OdError*)(A_0)));
return a;
}


unsafe internal static std.fj* FhAsStorage(NativeBlock07* a)
{
return ((std.fj *)(a));
}


unsafe internal static std.fj* FhViewAsStorage(NativeBlock07* a)
{
return ((std.fj *)(a));
}


/// <summary>
/// The allocator carries no state, so copy-construction returns a unchanged.
/// </summary>
unsafe internal static std.fw* InitAllocatorFrom(std.fw* a, std.fw* _Al)
{
return a;
}


/// <summary>
/// Frees through ych with an element size of 1, so _Count is a byte count matching the ycg request
/// in AllocateStorage.
/// </summary>
unsafe internal static void DeallocateStorage(std.fj* a, sbyte* _Ptr, ulong _Count)
{
ych(((void *) (_Ptr)), _Count, ((ulong) 1));
}


/// <summary>
/// This cast and the Fg/Fh views below assume NativeBlock87 and NativeBlock07 start with the std.fi
/// layout.
/// </summary>
unsafe internal static std.fi._Bxty* FgAsBxty(NativeBlock87* a)
{
return ((std.fi._Bxty *)(a));
}


unsafe internal static std.fi* FgAsFi(NativeBlock87* a)
{
return ((std.fi *)(a));
}


unsafe internal static std.fi* FgViewAsFi(NativeBlock87* a)
{
return ((std.fi *)(a));
}


unsafe internal static std.fi* FhAsFi(NativeBlock07* a)
{
return ((std.fi *)(a));
}


unsafe internal static std.fi* FhViewAsFi(NativeBlock07* a)
{
return ((std.fi *)(a));
}


/// <summary>
/// Returns ulong.MaxValue − 1, one less than the limit that StorageMaxSize, AllocatorMaxSize and
/// AllocatorMaxCount report.
/// </summary>
unsafe internal static ulong MaxAllocationSize(std.ce* a)
{
return ((ulong) 18446744073709551614);
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal CharAllocator* AssignFx(CharAllocator* a, CharAllocator*  A_0)
{
return a;
}


unsafe internal static void DeallocateAllocator(std.fw* a, sbyte* _Ptr, ulong _Count)
{
ych(((void *) (_Ptr)), _Count, ((ulong) 1));
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal std.fw* AssignAllocator(std.fw* a, std.fw*  A_0)
{
return a;
}


unsafe internal static ulong StorageMaxSize(std.fj* a, NilTag A_0)
{
return (ulong) 18446744073709551615;
}


/// <summary>
/// Requests _Count one-byte elements from ycg, passing true as the third argument;
/// AllocateFromAllocator does the same.
/// </summary>
unsafe internal static sbyte* AllocateStorage(std.fj* a, ulong _Count)
{
return ((sbyte *) (ycg(_Count, ((ulong) 1), true)));
}


unsafe internal static ulong AllocatorMaxSize(std.fw* _Al)
{
return (ulong) 18446744073709551615;
}


unsafe internal static sbyte* AllocateFromAllocator(std.fw* a, ulong _Count)
{
return ((sbyte *) (ycg(_Count, ((ulong) 1), true)));
}


unsafe internal static ulong AllocatorMaxCount(std.fw* a)
{
return (ulong) 18446744073709551615;
}


/// <summary>
/// The move and forward helpers return their argument unchanged; the cast only changes the static
/// type.
/// </summary>
unsafe internal static std.fj* MoveStorage(std.fj* _Arg)
{
return ((std.fj *)(_Arg));
}


unsafe internal static std.fj* InitStorageWithAllocator(std.fj* a, std.fw* _Right)
{
return a;
}


unsafe internal static sbyte** PointerRef(sbyte** _Val)
{
return _Val;
}


/// <summary>
/// Destroying a raw sbyte pointer needs no work, so the body is empty.
/// </summary>
unsafe internal static void DestroyStoragePointer(std.fj* a, sbyte** _Ptr)
{
}


unsafe internal static sbyte* PointerValue(sbyte* _Ptr)
{
return ((sbyte *)(_Ptr));
}


/// <summary>
/// Writes the other pointer's 8-byte value into _Ptr only when _Ptr is non-null; _Other_ptr is read
/// without a check. CopyAllocatorPointer follows the same pattern.
/// </summary>
unsafe internal static void CopyStoragePointer(std.fj* a, sbyte** _Ptr, sbyte**  _Other_ptr)
{
if (((void*) (_Ptr) != ((void*)0)))
{
*((long*) (_Ptr)) = *((long*) (_Other_ptr));
}
}


unsafe internal static std.fi._Bxty* BxtyRef(std.fi._Bxty* a)
{
return a;
}


unsafe internal static std.fj* ForwardStorage(std.fj* _Arg)
{
return ((std.fj *)(_Arg));
}


unsafe internal static std.fw* ForwardAllocator(std.fw* _Arg)
{
return ((std.fw *)(_Arg));
}


unsafe internal static void DestroyAllocatorPointer(std.fw* _Al, sbyte** _Ptr)
{
}


unsafe internal static sbyte** PointerArg(sbyte** _Arg)
{
return _Arg;
}


unsafe internal static void CopyAllocatorPointer(std.fw* _Al, sbyte** _Ptr, sbyte**  _Other_ptr)
{
if (((void*) (_Ptr) != ((void*)0)))
{
*((long*) (_Ptr)) = *((long*) (_Other_ptr));
}
}


unsafe internal static std.fj* AssignStorage(std.fj* a, std.fj*  _Right)
{
return a;
}


unsafe internal static void FreeAllocatorPointer(std.fw* a, sbyte** _Ptr)
{
}


/// <summary>
/// The source slot is not cleared, so after the move both slots hold the same address.
/// </summary>
unsafe internal static void MoveAllocatorPointer(std.fw* a, sbyte** _Ptr, sbyte**  _Other_ptr)
{
if (((void*) (_Ptr) != ((void*)0)))
{
*((long*) (_Ptr)) = *((long*) (_Other_ptr));
}
}


/// <summary>
/// Tolerance test: x counts as positive only above tol. For example, x = 1e-12 with tol = 1e-10
/// gives false. The U1 attribute marshals the bool as one byte.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool OdPositive(double x, double tol)
{
return x > tol;
}


/// <summary>
/// Mirror of OdPositive: x must lie below −tol.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool OdNegative(double x, double tol)
{
return x < -tol;
}


/// <summary>
/// x must fall short of y by more than tol. With x = 1.0, y = 1.05 and tol = 0.1, the test is 1.0
/// &lt; 0.95, so the result is false.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool OdLess(double x, double y, double tol)
{
return x < y - tol;
}


/// <summary>
/// x must exceed y + tol, so values within tol of y count as neither greater nor less.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool OdGreater(double x, double y, double tol)
{
return x > y + tol;
}


/// <summary>
/// Delegates to yfy with the index as given; no range check happens here.
/// </summary>
unsafe internal static ushort GetOdStringChar(OdString* a, int charIndex)
{
return yfy(a, charIndex);
}


/// <summary>
/// Gets the insert string's character pointer through ycm, hands it to yga with the insert index,
/// and returns yga's result.
/// </summary>
unsafe internal static int InsertOdString(OdString* a, int insertIndex, OdString*  insertString)
{
return yga(a, insertIndex, ycm(insertString));
}


/// <summary>
/// Returns the same stored address as GetRxObject2 and GetRxObjectPtr, with no reference change.
/// </summary>
unsafe internal static OdRxObject* PeekRxObject(OdRxObjectPtr* a)
{
return ((OdRxObject *)(*((long*) (a))));
}


/// <summary>
/// FreeMemoryA through FreeMemoryL pass p straight to odrxFree with no null test, unlike delete and
/// FreeMemoryM further down.
/// </summary>
unsafe internal static void FreeMemoryA(void *p)
{
odrxFree(p);
}


unsafe internal static void FreeMemoryB(void *p)
{
odrxFree(p);
}


unsafe internal static OdRxObject* RxObjectSelf(OdRxObject* a)
{
return a;
}


unsafe internal static OdRxVariant* GetRxVariant(OdRxVariantPtr* a)
{
return ((OdRxVariant *)(*((long*) (a))));
}


/// <summary>
/// Shallow buffer assignment: copies the 8-byte data pointer into a, then passes the header 16
/// bytes before it to amdh. For data at 0x1010 the header is 0x1000. The source must hold a real
/// buffer, because the header address is formed without a null test. The three other Assign…Buffer
/// methods and AssignRefCountedBuffer follow the same steps.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal NodeSlot* AssignDoubleBuffer(NodeSlot* a, NodeSlot*  source)
{
long buf = *((long*) (source));
*((long*) (a)) = buf;
amdh((OdRefCounter*)(buf - ((long) 16) /*-16*/));
return a;
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal RegionInfo* AssignUlongBuffer(RegionInfo* a, RegionInfo*  source)
{
long buf = *((long*) (source));
*((long*) (a)) = buf;
amdh((OdRefCounter*)(buf - ((long) 16) /*-16*/));
return a;
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal FillStyle* AssignOdStringBuffer(FillStyle* a, FillStyle*  source)
{
long buf = *((long*) (source));
*((long*) (a)) = buf;
amdh((OdRefCounter*)(buf - ((long) 16) /*-16*/));
return a;
}


unsafe internal static OdRxDictionaryIterator* GetDictionaryIterator(NativeBlock1222* a)
{
return ((OdRxDictionaryIterator *)(*((long*) (a))));
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal JournalJob* AssignRxObjectBuffer(JournalJob* a, JournalJob*  source)
{
long buf = *((long*) (source));
*((long*) (a)) = buf;
amdh((OdRefCounter*)(buf - ((long) 16) /*-16*/));
return a;
}


/// <summary>
/// The Release…Buffer helpers take the header pointer itself, not the data pointer, so callers
/// first step back 16 bytes, as the …BufferHeader helpers do.
/// </summary>
unsafe internal static void ReleaseUlongBuffer(RegionInfo.Buffer* a)
{
amdh(((OdRefCounter*)(a)));
}


unsafe internal static void ReleaseDoubleBuffer(NodeSlot.Buffer* a)
{
amdh(((OdRefCounter*)(a)));
}


unsafe internal static void ReleaseRxObjectBuffer(JournalJob.Buffer* a)
{
amdh(((OdRefCounter*)(a)));
}


unsafe internal static void ReleaseOdStringBuffer(FillStyle.Buffer* a)
{
amdh(((OdRefCounter*)(a)));
}


/// <summary>
/// The header starts 16 bytes before the stored data address.
/// </summary>
unsafe internal static NodeSlot.Buffer* DoubleBufferHeader(NodeSlot* a)
{
return ((NodeSlot.Buffer *)(*((long*) (a)) - ((long) 16) /*-16*/));
}


/// <summary>
/// The element array starts at the stored address itself.
/// </summary>
unsafe internal static double* DoubleBufferData(NodeSlot* a)
{
return ((double *)(*((long*) (a))));
}


unsafe internal static RegionInfo.Buffer* UlongBufferHeader(RegionInfo* a)
{
return ((RegionInfo.Buffer *)(*((long*) (a)) - ((long) 16) /*-16*/));
}


unsafe internal static ulong* UlongBufferData(RegionInfo* a)
{
return ((ulong *)(*((long*) (a))));
}


unsafe internal static FillStyle.Buffer* OdStringBufferHeader(FillStyle* a)
{
return ((FillStyle.Buffer *)(*((long*) (a)) - ((long) 16) /*-16*/));
}


unsafe internal static OdString* OdStringBufferData(FillStyle* a)
{
return ((OdString *)(*((long*) (a))));
}


unsafe internal static OdRxDictionary* GetRxDictionary2(NativeBlock121* a)
{
return ((OdRxDictionary *)(*((long*) (a))));
}


unsafe internal static JournalJob.Buffer* RxObjectBufferHeader(JournalJob* a)
{
return ((JournalJob.Buffer *)(*((long*) (a)) - ((long) 16) /*-16*/));
}


unsafe internal static OdRxObjectPtr* RxObjectBufferData(JournalJob* a)
{
return ((OdRxObjectPtr *)(*((long*) (a))));
}


unsafe internal static void FreeMemoryC(void *p)
{
odrxFree(p);
}


/// <summary>
/// Stores the variant's address without touching its reference count; the OdRxObjMod argument is
/// not read.
/// </summary>
unsafe internal static OdRxVariantPtr* InitRxVariant(OdRxVariantPtr* a, OdRxVariant* pObject, OdRxObjMod __unnamed001)
{
*((long*) (a)) = ((long) (((void *) (pObject))));
return a;
}


unsafe internal static void FreeMemoryD(void *p)
{
odrxFree(p);
}


/// <summary>
/// Placement delete has an empty body, so nothing is released; CopyOdString calls it when
/// construction fails.
/// </summary>
unsafe internal static void delete(void *__pMemory, void *__pPlace)
{
}


/// <summary>
/// Passes the reactor to amdk as its OdRxObject base.
/// </summary>
unsafe internal static void ReleaseLinkerReactor(OdRxDLinkerReactor* a)
{
amdk(((OdRxObject*)(a)));
}


/// <summary>
/// Detaches the pointer: the slot is zeroed and the old address returned with no release call, so
/// the caller takes over that reference.
/// </summary>
unsafe internal static OdMgDynamicLinkerReactor* TakeMgLinkerReactor(MgLinkerReactorPtr* a)
{
long mpObject = *((long*) (a));
*((long*) (a)) = (long) 0;
return ((OdMgDynamicLinkerReactor *)(mpObject));
}


/// <summary>
/// Turns the stored 8 bytes into a GCHandle and returns its Target cast to DynamicLinker. A slot
/// still holding 0, before allocation or after freeing, has no handle, and converting IntPtr.Zero
/// to a GCHandle throws InvalidOperationException.
/// </summary>
[System.Security.SecuritySafeCritical]
unsafe internal static DynamicLinker GetDynamicLinker(DynamicLinkerHandle* a)
{
return ((DynamicLinker) ((GCHandle) new System.IntPtr(*((long*) (a)))).Target);
}


/// <summary>
/// Changes the handle's target in place, so the value already stored in the slot stays valid.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
unsafe internal static DynamicLinkerHandle* SetDynamicLinker(DynamicLinkerHandle* a, DynamicLinker t)
{
GCHandle handle = (GCHandle) new System.IntPtr(*((long*) (a)));
handle.Target = t;
return a;
}


/// <summary>
/// Frees the GCHandle and then zeroes the slot so the freed handle value is not left behind.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
unsafe internal static void FreeDynamicLinkerHandle(DynamicLinkerHandle* a)
{
((GCHandle) new System.IntPtr(*((long*) (a)))).Free();
*((long*) (a)) = (long) 0;
}


/// <summary>
/// GCHandle.Alloc(null) creates a normal handle with no target and stores its IntPtr in the slot.
/// SetDynamicLinker fills the target later, and FreeDynamicLinkerHandle releases the handle.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecuritySafeCritical]
unsafe internal static DynamicLinkerHandle* AllocDynamicLinkerHandle(DynamicLinkerHandle* a)
{
*((long*) (a)) = ((long) (((void *) ((System.IntPtr)GCHandle.Alloc(null)))));
return a;
}


unsafe internal static OdMgRxModule* GetMgRxModule(MgRxModulePtr* a)
{
return ((OdMgRxModule *)(*((long*) (a))));
}


/// <summary>
/// Same handle pattern as the DynamicLinker helpers: allocate with AllocModuleHandle, fill with
/// SetModule, read here, and release with FreeModuleHandle.
/// </summary>
[System.Security.SecuritySafeCritical]
unsafe internal static Module GetModule(ModuleHandle* a)
{
return ((Module) ((GCHandle) new System.IntPtr(*((long*) (a)))).Target);
}


[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
unsafe internal static ModuleHandle* SetModule(ModuleHandle* a, Module t)
{
GCHandle handle = (GCHandle) new System.IntPtr(*((long*) (a)));
handle.Target = t;
return a;
}


/// <summary>
/// Steps back 16 bytes from the data pointer to the header and passes it to yjj.
/// </summary>
unsafe internal static void ReleaseOdStringBufferOwner(FillStyle* a)
{
yjj((FillStyle.Buffer*)(*((long*) (a)) - ((long) 16) /*-16*/));
}


/// <summary>
/// Calls yjm with the index, then yjn on the buffer, and only then computes the address. Elements
/// are 8 bytes apart, so index 3 gives the data address + 24.
/// </summary>
unsafe internal static OdString* OdStringBufferAt(FillStyle* a, uint index)
{
yjm(a, index);
yjn(a);
return ((OdString *)(((long) (index * ((ulong) 8))) + ((long) (((void *) (*((long*) (a))))))));
}


unsafe internal static OdRxModule* GetRxModule(ElementPointer* a)
{
return ((OdRxModule *)(*((long*) (a))));
}


unsafe internal static OdRxModule* PeekRxModule(ElementPointer* a)
{
return ((OdRxModule *)(*((long*) (a))));
}


/// <summary>
/// Passes the error to amel as its OdError base.
/// </summary>
unsafe internal static void ReleaseInvalidIndexError(OdError_InvalidIndex* a)
{
amel(((OdError*)(a)));
}


/// <summary>
/// Counts as shared when amdg on the header returns more than 1; a result of exactly 1 counts as
/// unshared.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool IsOdStringBufferShared(FillStyle* a)
{
return ((amdg((OdRefCounter*)(*((long*) (a)) - ((long) 16)))) > 1) /*>1*/ ;
}


/// <summary>
/// Returns false without reading anything.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool AlwaysFalse5()
{
return false;
}


unsafe internal static void ReleaseOdString(OdString* pObject)
{
amcd(pObject);
}


/// <summary>
/// amcd runs first; bit 0 of mode then decides whether the storage is also freed, through the sized
/// delete, which skips null. Mode 0 only runs amcd, while mode 1 also frees.
/// </summary>
unsafe internal static void* DestroyOdString(OdString* a, uint mode)
{
amcd(a);
if ((mode & 1) != 0)
{
delete(((void*)(a)), ((ulong) 8));
}
return ((void *)(a));
}


/// <summary>
/// Copy-constructs into pElement through ycl only when pElement is non-null; a null target still
/// counts as done. If ycl throws, constructed stays false and the finally block calls the empty
/// placement delete. The exception then propagates and no memory is freed.
/// </summary>
unsafe internal static void CopyOdString(OdString* pElement, OdString*  value)
{
OdString* target = pElement;
bool constructed = false;
try
{
if (((void*) (pElement) != ((void*)0)))
{
ycl(pElement, value);
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(((void*)(target)), ((void*)(pElement)));
}
}
}


unsafe internal static OdString* OdStringSelf(OdString* _Arg)
{
return ((OdString *)(_Arg));
}


/// <summary>
/// Stores the reactor address with no reference call; the OdRxObjMod argument is not read.
/// </summary>
unsafe internal static MgLinkerReactorPtr* InitMgLinkerReactor(MgLinkerReactorPtr* a, OdMgDynamicLinkerReactor* pObject, OdRxObjMod __unnamed001)
{
*((long*) (a)) = ((long) (pObject));
return a;
}


unsafe internal static void FreeMemoryE(void *p)
{
odrxFree(p);
}


unsafe internal static MgRxModulePtr* InitMgRxModule(MgRxModulePtr* a, OdMgRxModule* pObject, OdRxObjMod __unnamed001)
{
*((long*) (a)) = ((long) (((void *) (pObject))));
return a;
}


unsafe internal static void FreeMemoryF(void *p)
{
odrxFree(p);
}


/// <summary>
/// Same steps as CopyOdString, including the placement delete on failure.
/// </summary>
unsafe internal static void CopyOdStringChecked(OdString* pElement, OdString*  value)
{
OdString* target = pElement;
bool constructed = false;
try
{
if (((void*) (pElement) != ((void*)0)))
{
ycl(pElement, value);
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(((void*)(target)), ((void*)(pElement)));
}
}
}


unsafe internal static OdRxModule* RxModuleSelf(OdRxModule* a)
{
return a;
}


/// <summary>
/// Passes the module to amdk as its OdRxObject base.
/// </summary>
unsafe internal static void ReleaseRxModule(OdRxModule* a)
{
amdk(((OdRxObject*)(a)));
}


unsafe internal static void FreeMemoryG(void *p)
{
odrxFree(p);
}


unsafe internal static void FreeMemoryH(void *p)
{
odrxFree(p);
}


[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
unsafe internal static void FreeModuleHandle(ModuleHandle* a)
{
((GCHandle) new System.IntPtr(*((long*) (a)))).Free();
*((long*) (a)) = (long) 0;
}


[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecuritySafeCritical]
unsafe internal static ModuleHandle* AllocModuleHandle(ModuleHandle* a)
{
*((long*) (a)) = ((long) (((void *) ((System.IntPtr)GCHandle.Alloc(null)))));
return a;
}


/// <summary>
/// Resets the slot to 0, after which IsBaseObjectNull returns true.
/// </summary>
unsafe internal static OdBaseObjectPtr* ClearBaseObjectPtr(OdBaseObjectPtr* a)
{
*((long*) (a)) = (long) 0;
return a;
}


/// <summary>
/// Nothing is copied; a is returned unchanged.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal KeyWrapper* AssignKf(KeyWrapper* a, KeyWrapper*  A_0)
{
return a;
}


/// <summary>
/// Reads the grip data's first 8 bytes as an untyped pointer.
/// </summary>
unsafe internal static void* GripDataValue(OdDbGripData* a)
{
return ((void *)(*((long*) (a))));
}


unsafe internal static OdGiRasterImageDesc* GetRasterDesc(NativeBlock029* a)
{
return ((OdGiRasterImageDesc *)(*((long*) (a))));
}


unsafe internal static OdGiRasterImageDesc* PeekRasterDesc(NativeBlock029* a)
{
return ((OdGiRasterImageDesc *)(*((long*) (a))));
}


unsafe internal static OdGiRasterImage* GetRasterImage(NativeBlock028* a)
{
return ((OdGiRasterImage *)(*((long*) (a))));
}


unsafe internal static OdGiRasterImage* PeekRasterImage(NativeBlock028* a)
{
return ((OdGiRasterImage *)(*((long*) (a))));
}


/// <summary>
/// Passes the source's raw image pointer to yng together with the destination; the source slot is
/// not changed.
/// </summary>
unsafe internal static NativeBlock028* AssignRasterImage(NativeBlock028* a, NativeBlock028*  pObject)
{
yng(a, ((OdGiRasterImage*)(*((long*) (pObject)))));
return a;
}


/// <summary>
/// Clears the slot without any release call.
/// </summary>
unsafe internal static NativeBlock028* ClearRasterImage(NativeBlock028* a)
{
*((long*) (a)) = (long) 0;
return a;
}


unsafe internal static byte* GetByteBufferData(QueueHeader* a)
{
return ((byte *)(*((long*) (a))));
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal RefCountedBufferPtr* AssignRefCountedBuffer(RefCountedBufferPtr* a, RefCountedBufferPtr*  source)
{
long buf = *((long*) (source));
*((long*) (a)) = buf;
amdh((OdRefCounter*)(buf - ((long) 16) /*-16*/));
return a;
}


unsafe internal static OdGiMaterialTexture* GetMaterialTexture(NativeBlock014* a)
{
return ((OdGiMaterialTexture *)(*((long*) (a))));
}


unsafe internal static OdGiVariant* GetGiVariant3(NativeBlock050* a)
{
return ((OdGiVariant *)(*((long*) (a))));
}


unsafe internal static OdGiRasterImage* ViewRasterImage(NativeBlock028* a)
{
return ((OdGiRasterImage *)(*((long*) (a))));
}


unsafe internal static void ReleaseByteBuffer(QueueHeader.Buffer* a)
{
amdh(((OdRefCounter*)(a)));
}


/// <summary>
/// Same sharing test as IsOdStringBufferShared, using the byte buffer's header.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool IsByteBufferShared(QueueHeader* a)
{
return ((amdg((OdRefCounter*)(*((long*) (a)) - ((long) 16)))) > 1) /*>1*/ ;
}


unsafe internal static QueueHeader.Buffer* ByteBufferHeader(QueueHeader* a)
{
return ((QueueHeader.Buffer *)(*((long*) (a)) - ((long) 16) /*-16*/));
}


unsafe internal static byte* ByteBufferData(QueueHeader* a)
{
return ((byte *)(*((long*) (a))));
}


/// <summary>
/// Bytes and stub pointers need no destruction, so DestroyBytes, DestroyStubs and DestroyByteRange
/// do nothing.
/// </summary>
unsafe internal static void DestroyBytes(byte* objects, uint numObjects)
{
}


unsafe internal static OdGiAuxiliaryData* GetAuxiliaryData(NativeBlock1102* a)
{
return ((OdGiAuxiliaryData *)(*((long*) (a))));
}


unsafe internal static OdGiLayerOverrides* GetLayerOverrides(NativeBlock004* a)
{
return ((OdGiLayerOverrides *)(*((long*) (a))));
}


unsafe internal static void ReleaseRefCountedBuffer(RefCountedBufferPtr.Buffer* a)
{
amdh(((OdRefCounter*)(a)));
}


unsafe internal static RefCountedBufferPtr.Buffer* RefCountedBufferHeader(RefCountedBufferPtr* a)
{
return ((RefCountedBufferPtr.Buffer *)(*((long*) (a)) - ((long) 16) /*-16*/));
}


unsafe internal static OdDbStub** RefCountedBufferData(RefCountedBufferPtr* a)
{
return ((OdDbStub **)(*((long*) (a))));
}


unsafe internal static void DestroyStubs(OdDbStub** objects, uint numObjects)
{
}


unsafe internal static OdStreamBuf* GetStreamBuf2(OdStreamBufPtr* a)
{
return ((OdStreamBuf *)(*((long*) (a))));
}


/// <summary>
/// Returns true without reading anything.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool AlwaysTrue4()
{
return true;
}


/// <summary>
/// The length passed to yoq is len + d in unsigned arithmetic, and logicalLength is not read. For
/// len 10 and d −3, yoq receives 7.
/// </summary>
unsafe internal static void ResizeByteBuffer(QueueHeader* a, uint logicalLength, uint len, int d)
{
yoq(a, len + ((uint) d), true);
}


unsafe internal static void FreeMemoryI(void *p)
{
odrxFree(p);
}


unsafe internal static NativeBlock029* InitRasterDesc(NativeBlock029* a, OdGiRasterImageDesc* pObject, OdRxObjMod __unnamed001)
{
*((long*) (a)) = ((long) (((void *) (pObject))));
return a;
}


unsafe internal static void DestroyByteRange(byte* pDestination, uint numElements)
{
}


/// <summary>
/// Passes the holder to ameu as an OdGiRasterImageDesc.
/// </summary>
unsafe internal static void ReleaseRasterDescHolder(OdGiRasterDescHolder* a)
{
ameu(((OdGiRasterImageDesc*)(a)));
}


unsafe internal static void FreeMemoryJ(void *p)
{
odrxFree(p);
}


/// <summary>
/// These container and iterator bases hold no state, so both helpers do nothing.
/// </summary>
unsafe internal static void NoopContainerBase(std._Container_base0* a)
{
}


unsafe internal static void NoopIteratorBase(std._Iterator_base0* a, void*  _Cont)
{
}


unsafe internal static OdRxObject* GetBaseObject(OdBaseObjectPtr* a)
{
return ((OdRxObject *)(*((long*) (a))));
}


/// <summary>
/// True only when the stored address is 0.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool IsBaseObjectNull(OdBaseObjectPtr* a)
{
return ((*((long*) (a))) == ((long) 0));
}


unsafe internal static OdRxObjectPtr* ClearRxObjectPtr(OdRxObjectPtr* a)
{
*((long*) (a)) = (long) 0;
return a;
}


/// <summary>
/// Detaches like TakeMgLinkerReactor: the slot is zeroed and the old address returned without a
/// release.
/// </summary>
unsafe internal static OdRxObject* ReleaseRxObjectPtr(OdRxObjectPtr* a)
{
long mpObject = *((long*) (a));
*((long*) (a)) = (long) 0;
return ((OdRxObject *)(mpObject));
}


/// <summary>
/// Hands the source's raw pointer to ypc along with a; AssignRxObject sends a direct pointer the
/// same way.
/// </summary>
unsafe internal static OdRxObjectPtr* AssignRxObjectPtr(OdRxObjectPtr* a, OdRxObjectPtr*  source)
{
ypc(a, ((OdRxObject *)(*((long*) (source)))));
return a;
}


unsafe internal static OdRxObjectPtr* AssignRxObject(OdRxObjectPtr* a, OdRxObject*  source)
{
ypc(a, source);
return a;
}


unsafe internal static OdRxObject* GetRxObjectPtr(OdRxObjectPtr* a)
{
return ((OdRxObject *)(*((long*) (a))));
}


/// <summary>
/// Returns false without reading a.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool FactoryIsEmpty(ManagedFactoryBase* a)
{
return false;
}


unsafe internal static OdDbStub* GetDbStub(OdDbObjectId* a)
{
return ((OdDbStub *)(*((long*) (a))));
}


/// <summary>
/// Clears the whole 32-bit word first, then calls ypw with kByColor, so no earlier method or RGB
/// bits remain.
/// </summary>
unsafe internal static OdCmEntityColor* ResetEntityColor(OdCmEntityColor* a)
{
*((int*) (a)) = 0;
ypw(((uint*)(a)), OdCmEntityColor.ColorMethod.kByColor);
return a;
}


/// <summary>
/// Sets the color method through ypw before writing the RGB bits; unlike ResetEntityColor, the word
/// is not zeroed first.
/// </summary>
unsafe internal static OdCmEntityColor* SetEntityColorRgb(OdCmEntityColor* a, byte red, byte green, byte blue)
{
ypw(((uint*)(a)), OdCmEntityColor.ColorMethod.kByColor);
SetRgbBits(((uint*)(a)), red, green, blue);
return a;
}


unsafe internal static OdCmEntityColor* CopyEntityColor(OdCmEntityColor* a, OdCmEntityColor*  color)
{
*((int*) (a)) = *((int*) (color));
return a;
}


/// <summary>
/// Writes only the RGB bits and leaves the rest of the word as it was.
/// </summary>
unsafe internal static void SetColorRgb(OdCmEntityColor* a, byte red, byte green, byte blue)
{
SetRgbBits(((uint*)(a)), red, green, blue);
}


/// <summary>
/// 16711680 is 0x00FF0000: bits 16–23 are cleared, then red is ORed into them. For example,
/// 0xC3AABBCC with red 0x12 becomes 0xC312BBCC.
/// </summary>
unsafe internal static void SetRedBits(uint* pRGBM, byte red)
{
*((int*) (pRGBM)) = *((int*) (pRGBM)) & ~16711680;
*((int*) (pRGBM)) = *((int*) (pRGBM)) | (((int) red) << 16);
}


/// <summary>
/// 65280 is 0x0000FF00, so only bits 8–15 are replaced by green.
/// </summary>
unsafe internal static void SetGreenBits(uint* pRGBM, byte green)
{
*((int*) (pRGBM)) = *((int*) (pRGBM)) & ~65280;
*((int*) (pRGBM)) = *((int*) (pRGBM)) | (((int) green) << 8);
}


/// <summary>
/// 255 masks the low byte, which takes blue unshifted.
/// </summary>
unsafe internal static void SetBlueBits(uint* pRGBM, byte blue)
{
*((int*) (pRGBM)) = *((int*) (pRGBM)) & ~255;
*((int*) (pRGBM)) = *((int*) (pRGBM)) | ((int) blue);
}


/// <summary>
/// Writes nothing to the transparency.
/// </summary>
unsafe internal static void ResetTransparency(OdCmTransparency* a)
{
}


unsafe internal static OdGiMaterialTexture* MaterialTextureSelf(OdGiMaterialTexture* a)
{
return a;
}


unsafe internal static void ReleaseMaterialTexture(OdGiMaterialTexture* a)
{
amdk(((OdRxObject*)(a)));
}


/// <summary>
/// The method enum is stored as the struct's first int; the other enum getters and setters below
/// read or write the same first int.
/// </summary>
unsafe internal static void SetMaterialColorMethod(OdGiMaterialColor* a, OdGiMaterialColor.Method method)
{
*((int*) (a)) = ((int) (method));
}


unsafe internal static OdGiMaterialColor.Method GetMaterialColorMethod(OdGiMaterialColor* a)
{
return ((OdGiMaterialColor.Method)(*((int*) (a))));
}


unsafe internal static OdGiMaterialMap.Source GetMaterialMapSource(OdGiMaterialMap* a)
{
return ((OdGiMaterialMap.Source)(*((int*) (a))));
}


unsafe internal static void SetMapperProjection(OdGiMapper* a, OdGiMapper.Projection projection)
{
*((int*) (a)) = ((int) (projection));
}


unsafe internal static OdGiMapper.Projection GetMapperProjection(OdGiMapper* a)
{
return ((OdGiMapper.Projection)(*((int*) (a))));
}


unsafe internal static void FreeMemoryK(void *p)
{
odrxFree(p);
}


/// <summary>
/// Returns the first double stored in the interval.
/// </summary>
unsafe internal static double GetIntervalValue(OdGeInterval* a)
{
return *((double*) (a));
}


unsafe internal static void FreeMemoryL(void *p)
{
odrxFree(p);
}


/// <summary>
/// Runs aaou on the buffer header first, then frees a's own storage when bit 0 of mode is set; a is
/// not null-checked here.
/// </summary>
unsafe internal static void* DestroyRxObjectBuffer(JournalJob* a, uint mode)
{
aaou((JournalJob.Buffer*)(*((long*) (a)) - ((long) 16) /*-16*/));
if ((mode & 1) != 0)
{
odrxFree(((void *)(a)));
}
return ((void *)(a));
}


/// <summary>
/// yxv always runs; freeing happens only when bit 0 of mode is set and a is non-null.
/// </summary>
unsafe internal static void* DestroyPointCloudCropping(OdDbPointCloudCropping* a, uint mode)
{
yxv(a);
if ((mode & 1) != 0 && ((void*) (a) != ((void*)0)))
{
odrxFree(((void *)(a)));
}
return ((void *)(a));
}


/// <summary>
/// The plane, planar-entity and surface release helpers all call angf through the OdGeEntity3d
/// base.
/// </summary>
unsafe internal static void ReleasePlane(OdGePlane* a)
{
angf(((OdGeEntity3d*)(a)));
}


unsafe internal static void ReleasePlanarEnt(OdGePlanarEnt* a)
{
angf(((OdGeEntity3d*)(a)));
}


unsafe internal static void ReleaseSurface(OdGeSurface* a)
{
angf(((OdGeEntity3d*)(a)));
}


/// <summary>
/// Like the other error assignments, the copy goes through amcg on the OdError base.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdEdOtherInput* AssignEdOtherInput(OdEdOtherInput* a, OdEdOtherInput*  A_0)
{
amcg(((OdError*)(a)), ((OdError*)(A_0)));
return a;
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdEdCancel* AssignEdCancel(OdEdCancel* a, OdEdCancel*  A_0)
{
amcg(((OdError*)(a)), ((OdError*)(A_0)));
return a;
}


[System.Runtime.CompilerServices.SpecialName]
unsafe static internal OdEdException* AssignEdException(OdEdException* a, OdEdException*  A_0)
{
amcg(((OdError*)(a)), ((OdError*)(A_0)));
return a;
}


unsafe internal static void ReleaseEdCancel(OdEdCancel* a)
{
amel(((OdError*)(a)));
}


unsafe internal static void ReleaseEdException(OdEdException* a)
{
amel(((OdError*)(a)));
}


/// <summary>
/// Frees only non-null pointers; the nothrow and sized overloads below do the same and ignore their
/// size and nothrow arguments.
/// </summary>
unsafe internal static void delete(void *p)
{
if (((void*) (p) != ((void*)0)))
{
odrxFree(p);
}
}


unsafe internal static void FreeMemoryM(void *p)
{
if (((void*) (p) != ((void*)0)))
{
odrxFree(p);
}
}


unsafe internal static void* AllocateNothrow(ulong size, std.nothrow_t* __unnamed001)
{
return @new(size);
}


/// <summary>
/// The array form allocates through yyp, again without reading the nothrow tag.
/// </summary>
unsafe internal static void* AllocateArrayNothrow(ulong count, std.nothrow_t* __unnamed001)
{
return yyp(count);
}


unsafe internal static void FreeNothrow(void *ptr, std.nothrow_t* __unnamed001)
{
if (((void*) (ptr) != ((void*)0)))
{
odrxFree(ptr);
}
}


unsafe internal static void delete(void *ptr, std.nothrow_t* __unnamed001)
{
if (((void*) (ptr) != ((void*)0)))
{
odrxFree(ptr);
}
}


unsafe internal static void delete(void *ptr, ulong __unnamed001)
{
if (((void*) (ptr) != ((void*)0)))
{
odrxFree(ptr);
}
}


unsafe internal static void FreeSized(void *ptr, ulong __unnamed001)
{
if (((void*) (ptr) != ((void*)0)))
{
odrxFree(ptr);
}
}


unsafe internal static void delete(void *ptr, ulong s, std.nothrow_t* __unnamed002)
{
if (((void*) (ptr) != ((void*)0)))
{
odrxFree(ptr);
}
}


unsafe internal static void FreeSizedNothrow(void *ptr, ulong s, std.nothrow_t* __unnamed002)
{
if (((void*) (ptr) != ((void*)0)))
{
odrxFree(ptr);
}
}
}
