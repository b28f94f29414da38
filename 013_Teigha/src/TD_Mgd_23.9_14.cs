/*
 * Helpers that link managed wrapper classes to native objects reached through raw pointers. Most
 * holders keep one pointer in their first 8 bytes: the Get methods read it and retype it, the Init
 * methods write it unchanged, and the Clear and Free methods zero it. GCHandle-backed holders are
 * used in a fixed order. Alloc stores a handle whose target is null, Set swaps in the managed
 * object, Get reads it back, and Free releases the handle and zeroes the slot. Allocation helpers
 * pass a count and a size of 8 or 48 to AllocateMemory, and the matching release passes the same
 * size. Buffer holders store an address 16 bytes past a record, whose counter is raised on copy
 * and released through ReleaseArchiveBuffer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

internal partial class Module1
{
  /// <summary>
  /// AlwaysTrue and TrueStub ignore all state and return true. The U1 attribute marshals the bool
  /// to native code as a single byte.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrue() => true;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TrueStub() => true;

  /// <summary>
  /// Only the pointer type changes. No memory is read or written, so the result is the same address
  /// as a.
  /// </summary>
  internal static unsafe std.AllocatorHandle* ToAllocatorPointer(std.NativeBlock04* a) => (std.AllocatorHandle*) a;

  /// <summary>
  /// Dividing the full ulong range by 8 keeps count times 8 in range. ulong.MaxValue / 8 is
  /// 2305843009213693951, and that times 8 is 18446744073709551608, which still fits in 64 bits.
  /// </summary>
  internal static unsafe ulong MaxAllocatorSize(std.AllocatorRef* a, std.NilTag A_0) => ulong.MaxValue / 8UL;

  /// <summary>
  /// Passes the same count and the same size 8 that AllocateBlock passes, so allocation and release
  /// stay symmetric.
  /// </summary>
  internal static unsafe void DeallocateBlock(std.AllocatorRef* a, ElementPointer* _Ptr, ulong _Count) => Module1.DeallocateMemory((void*) _Ptr, _Count, 8UL);

  /// <summary>
  /// Passes the count, the size 8 and the flag true to AllocateMemory, then retypes the returned
  /// address.
  /// </summary>
  internal static unsafe ElementPointer* AllocateBlock(std.AllocatorRef* a, ulong _Count) => (ElementPointer*) Module1.AllocateMemory(_Count, 8UL, true);

  internal static unsafe std.AllocatorHandle* ToAllocatorBase(std.AllocatorBase* a) => (std.AllocatorHandle*) a;

  internal static unsafe std.AllocatorRef* ToAllocatorAdapter(std.AllocatorBase* a) => (std.AllocatorRef*) a;

  /// <summary>
  /// ToNodeAllocator and ToNodeAllocatorAlt have the same body and return the same address.
  /// </summary>
  internal static unsafe std.NodeAllocatorRef* ToNodeAllocator(std.NativeBlock03* a) => (std.NodeAllocatorRef*) a;

  internal static unsafe std.NodeAllocatorRef* ToNodeAllocatorAlt(std.NativeBlock03* a) => (std.NodeAllocatorRef*) a;

  /// <summary>
  /// Uses the same ulong.MaxValue / 8 bound as MaxAllocatorSize, paired with the size 8 in
  /// AllocateFactoryBlock.
  /// </summary>
  internal static unsafe ulong MaxFactorySize(std.FactoryAllocator* a, std.NilTag A_0) => ulong.MaxValue / 8UL;

  /// <summary>
  /// Releases an array from AllocateFactoryBlock, using the same count and size 8.
  /// </summary>
  internal static unsafe void DeallocateFactoryBlock(
    std.FactoryAllocator* a,
    ManagedFactoryBase** _Ptr,
    ulong _Count)
  {
    Module1.DeallocateMemory((void*) _Ptr, _Count, 8UL);
  }

  internal static unsafe ManagedFactoryBase** AllocateFactoryBlock(std.FactoryAllocator* a, ulong _Count) => (ManagedFactoryBase**) Module1.AllocateMemory(_Count, 8UL, true);

  internal static unsafe std.FactoryAllocator* ToFactoryAllocator(std.FactoryAllocatorHolder* a) => (std.FactoryAllocator*) a;

  /// <summary>
  /// The body is empty, so the holder is left exactly as it was.
  /// </summary>
  internal static unsafe void ResetFactoryAllocator(std.FactoryAllocatorHolder* a)
  {
  }

  /// <summary>
  /// The body is empty, so no pointer in the range from _First to _Last is read or changed.
  /// </summary>
  internal static unsafe void DestroyFactoryRange(
    std.RangeAllocatorHolder* a,
    ManagedFactoryBase** _First,
    ManagedFactoryBase** _Last)
  {
  }

  /// <summary>
  /// Returns a fixed false and reads no state.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysFalse() => false;

  /// <summary>
  /// Hands the holder, viewed as iterator state, to OrphanIteratorState and returns the same
  /// address so calls can chain.
  /// </summary>
  internal static unsafe std.IteratorHolder* FinalizeIterator(std.IteratorHolder* a)
  {
    Module1.OrphanIteratorState((std.IteratorState*) a);
    return a;
  }

  internal static unsafe std.AllocatorHandle* ToAllocatorHeader(std.NativeBlock04* a) => (std.AllocatorHandle*) a;

  internal static unsafe std.AllocatorRef* ToAllocatorHandle(std.NativeBlock04* a) => (std.AllocatorRef*) a;

  /// <summary>
  /// The limits here and at 82, 96 and 98 all return ulong.MaxValue / 8.
  /// </summary>
  internal static unsafe ulong MaxNodeCount(std.NodeAllocator* _Al) => ulong.MaxValue / 8UL;

  /// <summary>
  /// Node allocation follows the same AllocateMemory path as AllocateBlock: count, size 8, flag
  /// true.
  /// </summary>
  internal static unsafe ElementPointer* AllocateNodes(std.NodeAllocator* a, ulong _Count) => (ElementPointer*) Module1.AllocateMemory(_Count, 8UL, true);

  internal static unsafe void DeallocateNodes(std.NodeAllocator* a, ElementPointer* _Ptr, ulong _Count) => Module1.DeallocateMemory((void*) _Ptr, _Count, 8UL);

  internal static unsafe std.FactoryAllocator* ToFactoryHeader(std.NativeBlock03* a) => (std.FactoryAllocator*) a;

  internal static unsafe ulong MaxPairCount(std.PairAllocator* _Al) => ulong.MaxValue / 8UL;

  /// <summary>
  /// Pair arrays use the same count, 8 and true arguments, and DeallocatePairs releases them with
  /// the same size.
  /// </summary>
  internal static unsafe ManagedFactoryBase** AllocatePairs(std.PairAllocator* a, ulong _Count) => (ManagedFactoryBase**) Module1.AllocateMemory(_Count, 8UL, true);

  internal static unsafe void DeallocatePairs(
    std.PairAllocator* a,
    ManagedFactoryBase** _Ptr,
    ulong _Count)
  {
    Module1.DeallocateMemory((void*) _Ptr, _Count, 8UL);
  }

  /// <summary>
  /// Uses 48 instead of 8 as the size per count. FreeListNode releases one such entry with the same
  /// 48.
  /// </summary>
  internal static unsafe std.NodeSlot* AllocateListNodes(std.ListBase* a, ulong _Count) => (std.NodeSlot*) Module1.AllocateMemory(_Count, 48UL, true);

  internal static unsafe ulong MaxListNodeCount(std.NodeAllocator* a) => ulong.MaxValue / 8UL;

  internal static unsafe ulong MaxMapPairCount(std.PairAllocator* a) => ulong.MaxValue / 8UL;

  /// <summary>
  /// Takes the same 48-sized path as AllocateListNodes, reached from a tree base.
  /// </summary>
  internal static unsafe std.NodeSlot* AllocateTreeNodes(std.TreeBase* a, ulong _Count) => (std.NodeSlot*) Module1.AllocateMemory(_Count, 48UL, true);

  /// <summary>
  /// This and the other Identity and Forward helpers return their argument unchanged and touch no
  /// memory.
  /// </summary>
  internal static unsafe ElementPointer* IdentityPointer(ElementPointer* _Val) => _Val;

  internal static unsafe ElementPointer* ForwardPointer(ElementPointer* _Ptr) => _Ptr;

  internal static unsafe ManagedFactoryBase** IdentityFactoryPointer(ManagedFactoryBase** _Val) => _Val;

  internal static unsafe ManagedFactoryBase** ForwardFactoryPointer(ManagedFactoryBase** _Ptr) => _Ptr;

  internal static unsafe ManagedFactoryBase** PassFactoryPointer(ManagedFactoryBase** _Arg) => _Arg;

  /// <summary>
  /// Copies one 8-byte value from b into _Ptr. A null destination makes the call do nothing, but b
  /// is read without any check.
  /// </summary>
  internal static unsafe void ConstructFactoryPointer(
    std.FactoryAllocator* a,
    ManagedFactoryBase** _Ptr,
    ManagedFactoryBase** b)
  {
    if ((IntPtr) _Ptr == IntPtr.Zero)
      return;
    *(long*) _Ptr = *(long*) b;
  }

  /// <summary>
  /// Returns a unchanged and never reads _Right.
  /// </summary>
  internal static unsafe std.ListBase* AssignListFromTree(std.ListBase* a, std.TreeBase* _Right) => a;

  internal static unsafe std.ValueRef* IdentityValuePointer(std.ValueRef* _Val) => _Val;

  internal static unsafe void ConstructListValue(std.ListBase* a, std.ValueRef* _Ptr)
  {
  }

  internal static unsafe OdGePoint2d* IdentityPoint2d(OdGePoint2d* _Arg) => _Arg;

  /// <summary>
  /// The new size is len + d, computed in the default unchecked uint arithmetic; logicalLength is
  /// ignored. For len 10 and d 3 the buffer is reallocated to 13. For d equal to -2, the cast gives
  /// 4294967294, and adding 10 wraps back to 8.
  /// </summary>
  internal static unsafe void GrowBuffer(IndexYield* a, uint logicalLength, uint len, int d) => Module1.ReallocateBuffer(a, len + (uint) d, true);

  internal static unsafe OdDbObjectId* IdentityObjectId(OdDbObjectId* _Arg) => _Arg;

  internal static unsafe OdRxObjectPtr* IdentityObjectPtr(OdRxObjectPtr* _Arg) => _Arg;

  internal static unsafe std.NodeSlot** IdentityNodePointer(std.NodeSlot** _Val) => _Val;

  internal static unsafe void ConstructNodeSlot(std.ListBase* a, std.NodeSlot** _Ptr)
  {
  }

  /// <summary>
  /// Forwards to UninitializedMoveRange, reusing the range holder address as the allocator
  /// reference, and returns whatever that call returns.
  /// </summary>
  internal static unsafe ElementPointer* MoveRangeIntoBuffer(std.RangeHolder* a, ElementPointer* _First, ElementPointer* _Last, ElementPointer* _Ptr) => Module1.UninitializedMoveRange(_First, _Last, _Ptr, (std.AllocatorRef*) a);

  /// <summary>
  /// Swaps through a temporary, so passing the same address for both sides leaves the byte
  /// unchanged.
  /// </summary>
  internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
  {
    sbyte num = *_Left;
    *_Left = *_Right;
    *_Right = num;
  }

  /// <summary>
  /// The job argument a is not used. dest, source and len go straight to CopyObjectPointers.
  /// </summary>
  internal static unsafe void CopyObjectRange(JournalJob* a, OdRxObjectPtr* dest, OdRxObjectPtr* source, uint len) => Module1.CopyObjectPointers(dest, source, len);

  internal static unsafe void DestroyFactoryPointers(
    ManagedFactoryBase** _First,
    ManagedFactoryBase** _Last,
    std.FactoryAllocator* _Al)
  {
  }

  /// <summary>
  /// The same null-guarded 8-byte copy as ConstructFactoryPointer, here for node slots.
  /// AssignPairSlot, AssignTreeSlot, AssignPairPointer and AssignTreeEntry repeat the same pattern.
  /// </summary>
  internal static unsafe void AssignNodeSlot(std.ListBase* a, std.NodeSlot** _Ptr, std.NodeSlot** b)
  {
    if ((IntPtr) _Ptr == IntPtr.Zero)
      return;
    *(long*) _Ptr = *(long*) b;
  }

  /// <summary>
  /// FreeRawPointer and every other FreeRaw helper in this class pass p straight to odrxFree.
  /// </summary>
  internal static unsafe void FreeRawPointer(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// Stores the map pointer in the first 8 bytes of a and returns a. Nothing else is called, and
  /// the tag parameter is unused.
  /// </summary>
  internal static unsafe NativeBlock013* InitMaterialMap(NativeBlock013* a, OdGiMaterialMapNet* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  internal static unsafe void FreeRawBuffer(void* p) => Module1.odrxFree(p);

  internal static unsafe void FreeRawBlock(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// The same raw store as InitMaterialMap, for a material color.
  /// </summary>
  internal static unsafe NativeBlock012* InitMaterialColor(NativeBlock012* a, OdGiMaterialColorNet* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  /// <summary>
  /// Returns b and ignores a.
  /// </summary>
  internal static unsafe std.LinkRef* PassThroughLink(std.LinkBase* a, std.LinkRef* b) => b;

  internal static unsafe std.AllocatorRef* IdentityAllocator(std.AllocatorRef* a) => a;

  internal static unsafe std.FactoryAllocator* IdentityFactory(std.FactoryAllocator* a) => a;

  internal static unsafe std.NodeAllocator* IdentityNodeAllocator(std.NodeAllocator* a) => a;

  internal static unsafe std.PairAllocator* IdentityPairAllocator(std.PairAllocator* a) => a;

  /// <summary>
  /// Zeroes the stored pointer without calling any release routine. A null pElement is accepted and
  /// left alone.
  /// </summary>
  internal static unsafe void ClearObjectPtr(OdRxObjectPtr* pElement)
  {
    OdRxObjectPtr* odRxObjectPtr = pElement;
    // The flag is set on both normal paths. The delete in the finally block therefore runs only if
    // the write itself throws, and the exception then keeps propagating.
    bool flag = false;
    try
    {
      if ((IntPtr) pElement == IntPtr.Zero)
      {
        flag = true;
      }
      else
      {
        *(long*) pElement = 0L;
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        Module1.@delete((void*) odRxObjectPtr, (void*) pElement);
    }
  }

  internal static unsafe std.ListBase* IdentityList(std.ListBase* _Arg) => _Arg;

  internal static unsafe ElementPointer* IdentityNodePtr(ElementPointer* _Arg) => _Arg;

  internal static unsafe ElementPointer* IdentityElementPtr(ElementPointer* _Arg) => _Arg;

  internal static unsafe void AssignPairSlot(
    std.PairAllocator* _Al,
    ManagedFactoryBase** _Ptr,
    ManagedFactoryBase** a)
  {
    if ((IntPtr) _Ptr == IntPtr.Zero)
      return;
    *(long*) _Ptr = *(long*) a;
  }

  internal static unsafe std.TreeBase* IdentityTree(std.TreeBase* _Arg) => _Arg;

  /// <summary>
  /// ConstructTreeValue, ConstructTreeSlot and the other empty Construct helpers leave their
  /// targets unwritten.
  /// </summary>
  internal static unsafe void ConstructTreeValue(std.TreeBase* _Al, std.ValueRef* _Ptr)
  {
  }

  internal static unsafe void ConstructTreeSlot(std.TreeBase* _Al, std.NodeSlot** _Ptr)
  {
  }

  internal static unsafe std.LinkRef* IdentityLink(std.LinkRef* _Arg) => _Arg;

  internal static unsafe sbyte* IdentityBytePtr(sbyte* _Arg) => _Arg;

  internal static unsafe void AssignFactoryRange(
    ManagedFactoryBase** A_0,
    ManagedFactoryBase** A_1,
    std.FactoryAllocator* A_2,
    std.AllocatorTag A_3)
  {
  }

  internal static unsafe std.NodeSlot** IdentityNodeSlot(std.NodeSlot** _Arg) => _Arg;

  internal static unsafe void AssignTreeSlot(
    std.TreeBase* _Al,
    std.NodeSlot** _Ptr,
    std.NodeSlot** a)
  {
    if ((IntPtr) _Ptr == IntPtr.Zero)
      return;
    *(long*) _Ptr = *(long*) a;
  }

  /// <summary>
  /// Treats the holder address itself as the object and passes it to DestroyRxObject.
  /// ReleaseMaterialColor and ReleaseHandle do the same.
  /// </summary>
  internal static unsafe void ReleaseRxObject(RxObjectHolder* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void ReleaseMaterialColor(OdGiMaterialColorNet* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void ReleaseHandle(HandleHolder* a) => Module1.DestroyRxObject((OdRxObject*) a);

  /// <summary>
  /// Material maps are released through DestroyMaterialMapNet instead of DestroyRxObject.
  /// </summary>
  internal static unsafe void ReleaseMaterialMap(MaterialMapRef* a) => Module1.DestroyMaterialMapNet((OdGiMaterialMapNet*) a);

  internal static unsafe void FreeRawPtr(void* p) => Module1.odrxFree(p);

  internal static unsafe void FreeRawMemory(void* p) => Module1.odrxFree(p);

  internal static unsafe void FreeRawSpan(void* p) => Module1.odrxFree(p);

  internal static unsafe void AssignPairPointer(
    std.PairAllocator* a,
    ManagedFactoryBase** _Ptr,
    ManagedFactoryBase** b)
  {
    if ((IntPtr) _Ptr == IntPtr.Zero)
      return;
    *(long*) _Ptr = *(long*) b;
  }

  internal static unsafe void ConstructTreeNode(std.TreeBase* a, std.ValueRef* _Ptr)
  {
  }

  internal static unsafe void ConstructTreeEntry(std.TreeBase* a, std.NodeSlot** _Ptr)
  {
  }

  internal static unsafe ElementPointer* IdentityCopySource(ElementPointer* _Src) => _Src;

  /// <summary>
  /// Writes _Src into the slot at _Dest and returns _Dest, with no null check on either side.
  /// StoreFactoryPointer does the same one pointer level deeper.
  /// </summary>
  internal static unsafe ElementPointer** StoreNodePointer(ElementPointer** _Dest, ElementPointer* _Src)
  {
    *(long*) _Dest = (long) _Src;
    return _Dest;
  }

  internal static unsafe ManagedFactoryBase** IdentityFactorySource(ManagedFactoryBase** _Src) => _Src;

  internal static unsafe ManagedFactoryBase*** StoreFactoryPointer(
    ManagedFactoryBase*** _Dest,
    ManagedFactoryBase** _Src)
  {
    *(long*) _Dest = (long) _Src;
    return _Dest;
  }

  internal static unsafe void AssignTreeEntry(std.TreeBase* a, std.NodeSlot** _Ptr, std.NodeSlot** b)
  {
    if ((IntPtr) _Ptr == IntPtr.Zero)
      return;
    *(long*) _Ptr = *(long*) b;
  }

  internal static unsafe std._One_then_variadic_args_t* IdentityTagArg(std._One_then_variadic_args_t* _Arg) => _Arg;

  /// <summary>
  /// Ignores both tag arguments and builds the node from _Val with BuildListNode, reusing the link
  /// base address as the list node allocator.
  /// </summary>
  internal static unsafe std.NodeSlot* CreateNodeFromCopy(
    std.LinkBase* a,
    std.ValueRef* _Val,
    std.LinkBase._Copy_tag __unnamed001,
    std.ConstructTag __unnamed002)
  {
    return Module1.BuildListNode((std.ListNodeAllocator*) a, _Val);
  }

  internal static unsafe std._Any_tag* IdentityAnyTag(std._Any_tag* a, std.AllocatorTag* A_0) => a;

  /// <summary>
  /// Returns a. Neither range bound is read.
  /// </summary>
  internal static unsafe std._Really_trivial_ptr_iterator_tag* IdentityTrivialIterTag(
    std._Really_trivial_ptr_iterator_tag* a,
    ManagedFactoryBase*** A_0,
    ManagedFactoryBase*** A_1)
  {
    return a;
  }

  /// <summary>
  /// Returns a unchanged and never reads _Right.
  /// </summary>
  internal static unsafe std.ListBase* AssignListFromList(std.ListBase* a, std.ListBase* _Right) => a;

  internal static unsafe ElementPointer* IdentityNodeAddress(ElementPointer* _Arg) => _Arg;

  internal static unsafe std.ListBase* IdentityListRef(std.ListBase* _Arg) => _Arg;

  /// <summary>
  /// Frees exactly one entry of size 48, matching the per-count size used by AllocateListNodes and
  /// AllocateTreeNodes.
  /// </summary>
  internal static unsafe void FreeListNode(std.ListNodeAllocator* a, std.NodeSlot* _Pnode)
  {
    Module1.DeallocateMemory((void*) _Pnode, 1UL, 48UL);
  }

  internal static unsafe std.ValueRef* IdentityValueRef(std.ValueRef* _Arg) => _Arg;

  internal static unsafe ElementPointer* IdentityPtrArg(ElementPointer* _Arg) => _Arg;

  /// <summary>
  /// Reads one byte at DebugFlagAddress. Any nonzero value counts as set, not only 1.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsDebugFlagSet() => *(byte*) Module1.DebugFlagAddress != (byte) 0;

  /// <summary>
  /// GetPlotStyleTable and GetPlotStyleTableHandle read the same first 8 bytes and return the same
  /// pointer.
  /// </summary>
  internal static unsafe OdPsPlotStyleTable* GetPlotStyleTable(NativeBlock104* a) => (OdPsPlotStyleTable*) *(long*) a;

  internal static unsafe OdPsPlotStyleTable* GetPlotStyleTableHandle(NativeBlock104* a) => (OdPsPlotStyleTable*) *(long*) a;

  /// <summary>
  /// Gets the data pointer of otherString from GetStringData and compares a against it with the
  /// native-string overload. The int result is returned as it is.
  /// </summary>
  internal static unsafe int CompareOdStrings(OdString* a, OdString* otherString) => Module1.CompareOdStrings(a, Module1.GetStringData(otherString));

  /// <summary>
  /// Equal means a comparison result of exactly zero; the sign of any other result is dropped.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualOdStrings(OdString* s1, OdString* s2) => Module1.CompareOdStrings(s1, Module1.GetStringData(s2)) == 0;

  /// <summary>
  /// Rebuilds the GCHandle from the address in the first 8 bytes and casts its Target to
  /// ProgressMeter. If the slot is zero, converting the zero IntPtr throws
  /// InvalidOperationException. A null target returns null.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ProgressMeter GetProgressMeter(ProgressMeterHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    return (ProgressMeter) ((GCHandle) ptr).Target;
  }

  /// <summary>
  /// Keeps the same handle in a and only replaces its Target, so no new handle is allocated. The
  /// old target is no longer held by this handle.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe ProgressMeterHandle* SetProgressMeter(ProgressMeterHandle* a, ProgressMeter t)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    GCHandle handle = (GCHandle) ptr;
    // Target is set on the handle that the local struct refers to, so later GetProgressMeter calls
    // see the new meter.
    handle.Target = (object) t;
    return a;
  }

  /// <summary>
  /// Frees the handle and then zeroes the slot. A later Get or Free then fails on the zero value
  /// instead of reaching a released handle.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeProgressMeterHandle(ProgressMeterHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    ((GCHandle) ptr).Free();
    *(long*) a = 0L;
  }

  /// <summary>
  /// Must run before SetProgressMeter or GetProgressMeter. It stores a new normal handle with a
  /// null target, so GetProgressMeter returns null until a meter is set.
  /// </summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe ProgressMeterHandle* AllocProgressMeterHandle(ProgressMeterHandle* a)
  {
    *(long*) a = (long) ((IntPtr) GCHandle.Alloc((object) null)).ToPointer();
    return a;
  }

  internal static unsafe OdRxObject* GetRxObject(OdRxObjectPtr* a) => (OdRxObject*) *(void**) a;

  /// <summary>
  /// The same handle lookup as GetProgressMeter, with the target cast to DisposableWrapper.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe DisposableWrapper GetDisposableWrapper(DisposableHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    return (DisposableWrapper) ((GCHandle) ptr).Target;
  }

  /// <summary>
  /// Copying allocates a second GCHandle for the same target, so the two holders own separate
  /// handles that keep one object alive.
  /// </summary>
  [SpecialName]
  internal static unsafe DisposableHandle* CloneDisposableHandle(DisposableHandle* a, DisposableHandle* r)
  {
    IntPtr ptr1 = new IntPtr(*(void**) r);
    IntPtr ptr2 = (IntPtr) GCHandle.Alloc(((GCHandle) ptr1).Target);
    *(long*) a = (long) ptr2.ToPointer();
    return a;
  }

  internal static unsafe ManagedFactoryBase* GetFactoryBase(NativeHandle46* a) => (ManagedFactoryBase*) *(void**) a;

  /// <summary>
  /// The body is empty, so releasing has no effect.
  /// </summary>
  internal static unsafe void ReleaseNonCopyable(OdNonCopyable* a)
  {
  }

  /// <summary>
  /// Compares directly against a native string and uses the same zero-means-equal rule as
  /// EqualOdStrings.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualOdStringToNative(OdString* s1, sbyte* s2) => Module1.CompareOdStrings(s1, s2) == 0;

  internal static unsafe void ReleaseSystemServices(OdRxSystemServices* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void FreeRawHandle(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// Returns the extents address itself as a point pointer, so the result is the point stored at
  /// the start of the extents struct.
  /// </summary>
  internal static unsafe OdGePoint3d* ExtentsMinPoint(OdGeExtents3d* a) => (OdGePoint3d*) a;

  /// <summary>
  /// The body is empty, so the text and string arguments are discarded.
  /// </summary>
  internal static unsafe void LogHostAppMessage(ExHostAppServices* a, sbyte* A_0, OdString* A_1)
  {
  }

  /// <summary>
  /// BoxPrimitiveType, SpherePrimitiveType and OrientedBoxPrimitiveType return fixed enum values
  /// and never read their argument.
  /// </summary>
  internal static unsafe OdGsCullingPrimitive.PrimitiveType BoxPrimitiveType(OdGsCullingBBox* a) => OdGsCullingPrimitive.PrimitiveType.kBox;

  internal static unsafe OdGsCullingPrimitive.PrimitiveType SpherePrimitiveType(OdGsCullingBSphere* a) => OdGsCullingPrimitive.PrimitiveType.kSphere;

  /// <summary>
  /// Spheres and bound blocks are both cast to the common 3D entity type and released through
  /// DestroyGeEntity3d.
  /// </summary>
  internal static unsafe void ReleaseSphere(OdGeSphere* a) => Module1.DestroyGeEntity3d((OdGeEntity3d*) a);

  internal static unsafe OdGsCullingPrimitive.PrimitiveType OrientedBoxPrimitiveType(OdGsCullingOBBox* a) => OdGsCullingPrimitive.PrimitiveType.kOBox;

  internal static unsafe void ReleaseBoundBlock(OdGeBoundBlock3d* a) => Module1.DestroyGeEntity3d((OdGeEntity3d*) a);

  internal static unsafe void NoOpDebugString(ushort* debugString)
  {
  }

  /// <summary>
  /// Passes the address of OnProcessExit to _atexit_m as an unmanaged function pointer.
  /// </summary>
  internal static unsafe void RegisterAtExitHandler() => Module1._atexit_m((delegate* <void>) &Module1.OnProcessExit);

  internal static unsafe ExHostAppServices* GetHostAppServices(NativeHandle42* a) => (ExHostAppServices*) *(long*) a;

  internal static unsafe RxSystemServicesImpl* GetRxSystemServices(SystemServicesHolder* a) => (RxSystemServicesImpl*) *(long*) a;

  internal static unsafe RxSystemServicesImpl* GetRxSystemServicesAlt(SystemServicesHolder* a) => (RxSystemServicesImpl*) *(long*) a;

  /// <summary>
  /// Passes pObject to AttachSystemServices instead of writing it directly, as InitSystemServices
  /// does, and returns a for chaining.
  /// </summary>
  internal static unsafe SystemServicesHolder* AssignSystemServices(SystemServicesHolder* a, RxSystemServicesImpl* pObject)
  {
    Module1.AttachSystemServices(a, pObject);
    return a;
  }

  /// <summary>
  /// Reads the pointer out of the other holder and attaches it the same way. The source holder is
  /// not changed.
  /// </summary>
  internal static unsafe SystemServicesHolder* AssignSystemServicesFrom(SystemServicesHolder* a, SystemServicesHolder* pObject)
  {
    Module1.AttachSystemServices(a, (RxSystemServicesImpl*) *(long*) pObject);
    return a;
  }

  /// <summary>
  /// Zeroes the slot without calling any release routine.
  /// </summary>
  internal static unsafe SystemServicesHolder* ClearSystemServices(SystemServicesHolder* a)
  {
    *(long*) a = 0L;
    return a;
  }

  internal static unsafe OdGsSimpleParam* GetSimpleParam(NativeBlock084* a) => (OdGsSimpleParam*) *(long*) a;

  /// <summary>
  /// The stored value points 16 bytes past the buffer record, and subtracting 16 gives the record
  /// address passed to ReleaseArchiveBuffer. For a stored value of 0x2010, the record is at 0x2000.
  /// </summary>
  internal static unsafe void FreeBufferHeader(ArchiveFrame* a) => Module1.ReleaseArchiveBuffer((ArchiveFrame.Buffer*) (*(long*) a - 16L));

  internal static unsafe OdModelerGeometryCreator* GetModelerGeometryCreator(NativeBlock096* a) => (OdModelerGeometryCreator*) *(long*) a;

  /// <summary>
  /// Copies the stored address into a, then raises the counter located 16 bytes below that address,
  /// so the copy carries its own count.
  /// </summary>
  [SpecialName]
  internal static unsafe IndexYield* CopyBufferPointer(IndexYield* a, IndexYield* source)
  {
    long num = *(long*) source;
    *(long*) a = num;
    // The increment uses the value already read into num, so the call still works when a and
    // source are the same holder.
    Module1.IncrementRefCounter((OdRefCounter*) (num - 16L));
    return a;
  }

  internal static unsafe OdRxDictionary* GetRxDictionary(NativeBlock121* a) => (OdRxDictionary*) *(long*) a;

  internal static unsafe OdRxClass* GetRxClass(NativeBlock1142* a) => (OdRxClass*) *(long*) a;

  /// <summary>
  /// Clears the slot first so AttachRxClass starts from an empty holder, then passes it the object
  /// address read from pObject.
  /// </summary>
  internal static unsafe NativeBlock1142* InitRxClassFromPtr(NativeBlock1142* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AttachRxClass(a, *(void**) pObject);
    return a;
  }

  internal static unsafe RxSystemServicesImpl* GetSystemServicesPtr(SystemServicesHolder* a) => (RxSystemServicesImpl*) *(long*) a;

  internal static unsafe void ReleaseBufferRefCounter(ArchiveFrame.Buffer* a) => Module1.ReleaseArchiveBuffer(a);

  /// <summary>
  /// Steps back the same 16 bytes as FreeBufferHeader but returns the record instead of releasing
  /// it.
  /// </summary>
  internal static unsafe ArchiveFrame.Buffer* GetBufferHeader(ArchiveFrame* a) => (ArchiveFrame.Buffer*) (*(long*) a - 16L);

  /// <summary>
  /// Reads the stored address directly, without the 16-byte step, so the dash pointer is the
  /// address 16 bytes past the record.
  /// </summary>
  internal static unsafe OdGiDgLinetypeDash* GetLinetypeDash(ArchiveFrame* a) => (OdGiDgLinetypeDash*) *(long*) a;

  /// <summary>
  /// Both linetype dash helpers have empty bodies, so no dash is read or changed.
  /// </summary>
  internal static unsafe void NoOpLinetypeDashes(OdGiDgLinetypeDash* objects, uint numObjects)
  {
  }

  internal static unsafe void NoOpLinetypeDash(OdGiDgLinetypeDash* pObject)
  {
  }

  internal static unsafe NativeHandle42* InitHostAppServices(NativeHandle42* a, ExHostAppServices* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  internal static unsafe void FreeRawChunk(void* p) => Module1.odrxFree(p);

  internal static unsafe void FreeRawSlab(void* p) => Module1.odrxFree(p);

  internal static unsafe SystemServicesHolder* InitSystemServices(SystemServicesHolder* a, RxSystemServicesImpl* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  /// <summary>
  /// The same counted copy as CopyBufferPointer, for ArchiveFrame holders. FreeBufferHeader
  /// releases through the same 16-byte offset.
  /// </summary>
  [SpecialName]
  internal static unsafe ArchiveFrame* CopyBufferHandle(ArchiveFrame* a, ArchiveFrame* source)
  {
    long num = *(long*) source;
    *(long*) a = num;
    Module1.IncrementRefCounter((OdRefCounter*) (num - 16L));
    return a;
  }

  internal static unsafe void ReleaseObjectRef(ObjectRefHolder* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void ReleaseSystemServicesImpl(RxSystemServicesImpl* a) => Module1.DestroyRxObject((OdRxObject*) a);

  /// <summary>
  /// The host services wrapper is released through DestroyHostAppServices, not DestroyRxObject.
  /// </summary>
  internal static unsafe void ReleaseHostAppServicesWrapper(HostServicesWrapper* a) => Module1.DestroyHostAppServices((ExHostAppServices*) a);

  internal static unsafe void FreeRawStorage(void* p) => Module1.odrxFree(p);

  internal static unsafe void FreeRawBytes(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// The body is empty, so nothing is written to pDestination for any range.
  /// </summary>
  internal static unsafe void NoOpStreamCopy(
    OdMgStreamBuf* a,
    OdStreamBuf* pDestination,
    ulong sourceStart,
    ulong sourceEnd)
  {
  }

  internal static unsafe OdMgStreamBuf* GetMgStreamBuf(MgStreamBufHandle* a) => (OdMgStreamBuf*) *(long*) a;

  /// <summary>
  /// The same GCHandle lookup as GetProgressMeter, with the target cast to StreamBuf.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe StreamBuf GetStreamBuf(StreamBufHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    return (StreamBuf) ((GCHandle) ptr).Target;
  }

  /// <summary>
  /// Replaces the target of the existing stream handle. The handle value in a is kept.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe StreamBufHandle* SetStreamBuf(StreamBufHandle* a, StreamBuf t)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    GCHandle handle = (GCHandle) ptr;
    handle.Target = (object) t;
    return a;
  }

  internal static unsafe OdStreamBuf* GetStreamBuffer(OdStreamBufPtr* a) => (OdStreamBuf*) *(long*) a;

  internal static unsafe MgStreamBufHandle* InitMgStreamBuf(MgStreamBufHandle* a, OdMgStreamBuf* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  internal static unsafe void FreeRawStream(void* p) => Module1.odrxFree(p);

  internal static unsafe void ReleaseStreamBuffer(OdStreamBuf* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void FreeRawStreamBlock(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// Frees the stream handle and then zeroes the slot, just as FreeProgressMeterHandle does.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeStreamBufHandle(StreamBufHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    ((GCHandle) ptr).Free();
    *(long*) a = 0L;
  }

  /// <summary>
  /// Stores a fresh handle with a null target, so GetStreamBuf returns null until SetStreamBuf
  /// runs.
  /// </summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe StreamBufHandle* AllocStreamBufHandle(StreamBufHandle* a)
  {
    *(long*) a = (long) ((IntPtr) GCHandle.Alloc((object) null)).ToPointer();
    return a;
  }

  internal static unsafe OdResBuf* GetResBuf2(NativeBlock1072* a) => (OdResBuf*) *(long*) a;

  internal static unsafe OdStreamBuf* GetStreamBufPtr(OdStreamBufPtr* a) => (OdStreamBuf*) *(long*) a;

  internal static unsafe OdMgContext* GetMgContext(MgContextHolder* a) => (OdMgContext*) *(long*) a;

  /// <summary>
  /// The same lookup pattern, with the target cast to the graphics Context.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe Context GetGraphicsContext(GraphicsContextHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    return (Context) ((GCHandle) ptr).Target;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe GraphicsContextHandle* SetGraphicsContext(GraphicsContextHandle* a, Context t)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    GCHandle handle = (GCHandle) ptr;
    handle.Target = (object) t;
    return a;
  }

  /// <summary>
  /// Zeroes the slot before AttachBaseObject receives it and the pointer read from pObject.
  /// </summary>
  internal static unsafe NativeBlock1282* InitBaseObjectPtr(NativeBlock1282* a, OdBaseObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AttachBaseObject(a, *(void**) pObject);
    return a;
  }

  internal static unsafe MgContextHolder* InitMgContext(MgContextHolder* a, OdMgContext* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  internal static unsafe void FreeRawContext(void* p) => Module1.odrxFree(p);

  internal static unsafe void ReleaseGiContext(OdGiContext* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void FreeRawContextBlock(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// Frees the context handle and then zeroes the slot.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeGraphicsContextHandle(GraphicsContextHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    ((GCHandle) ptr).Free();
    *(long*) a = 0L;
  }

  /// <summary>
  /// Stores a fresh null-target handle for the context.
  /// </summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe GraphicsContextHandle* AllocGraphicsContextHandle(GraphicsContextHandle* a)
  {
    *(long*) a = (long) ((IntPtr) GCHandle.Alloc((object) null)).ToPointer();
    return a;
  }

  internal static unsafe OdGiContextForDbDatabase* GetGiContextForDb(NativeBlock1162* a) => (OdGiContextForDbDatabase*) *(long*) a;

  /// <summary>
  /// Clears, then attaches, like InitRxClassFromPtr. InitDisplayStyleFromPtr and
  /// InitDistantLightTraits follow the same two steps.
  /// </summary>
  internal static unsafe NativeBlock1162* InitGiContextFromPtr(NativeBlock1162* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AttachGiContextForDb(a, *(void**) pObject);
    return a;
  }

  internal static unsafe OdGiDisplayStyle* GetDisplayStyle(NativeBlock126* a) => (OdGiDisplayStyle*) *(long*) a;

  internal static unsafe NativeBlock126* InitDisplayStyleFromPtr(NativeBlock126* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AttachDisplayStyle(a, *(void**) pObject);
    return a;
  }

  internal static unsafe OdGiDistantLightTraits* GetDistantLightTraits(NativeBlock127* a) => (OdGiDistantLightTraits*) *(long*) a;

  internal static unsafe NativeBlock127* InitDistantLightTraits(NativeBlock127* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AttachDistantLightTraits(a, *(void**) pObject);
    return a;
  }

  /// <summary>
  /// Returns kGeometry for every drawable without reading a.
  /// </summary>
  internal static unsafe OdGiDrawable.DrawableType GetDrawableType(OdGiDrawable* a) => OdGiDrawable.DrawableType.kGeometry;

  /// <summary>
  /// Both drawable queries return fixed results: never null, and a null stub.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsDrawableNull(OdMgGiDrawable* a) => false;

  internal static unsafe OdDbStub* GetNullDbStub(OdMgGiDrawable* a) => (OdDbStub*) null;

  internal static unsafe OdMgGiDrawable* GetMgDrawable(MgDrawableHolder* a) => (OdMgGiDrawable*) *(long*) a;

  /// <summary>
  /// The same GCHandle lookup, with the target cast to Drawable.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe Drawable GetDrawable(DrawableHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    return (Drawable) ((GCHandle) ptr).Target;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe DrawableHandle* SetDrawable(DrawableHandle* a, Drawable t)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    GCHandle handle = (GCHandle) ptr;
    handle.Target = (object) t;
    return a;
  }

  internal static unsafe MgDrawableHolder* InitMgDrawable(MgDrawableHolder* a, OdMgGiDrawable* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  internal static unsafe void FreeRawDrawable(void* p) => Module1.odrxFree(p);

  internal static unsafe void ReleaseGiDrawable(OdGiDrawable* a) => Module1.DestroyRxObject((OdRxObject*) a);

  internal static unsafe void FreeRawDrawableBlock(void* p) => Module1.odrxFree(p);

  /// <summary>
  /// Frees the drawable handle and zeroes the slot, so later lookups fail on the zero value.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeDrawableHandle(DrawableHandle* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    ((GCHandle) ptr).Free();
    *(long*) a = 0L;
  }

  /// <summary>
  /// Stores a fresh null-target handle, so GetDrawable returns null until SetDrawable runs.
  /// </summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe DrawableHandle* AllocDrawableHandle(DrawableHandle* a)
  {
    *(long*) a = (long) ((IntPtr) GCHandle.Alloc((object) null)).ToPointer();
    return a;
  }

  /// <summary>
  /// Each overrule wrapper from here through 777 casts a to OdGiDrawableOverrule, calls the
  /// matching base routine and returns its result unchanged.
  /// </summary>
  internal static unsafe uint GetOverruleTraitFlags(MgDrawableOverrule* a, OdGiDrawable* pSubject, OdGiDrawableTraits* traits) => Module1.BaseSetAttributes((OdGiDrawableOverrule*) a, pSubject, traits);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool OverruleWorldDraw(MgDrawableOverrule* a, OdGiDrawable* pSubject, OdGiWorldDraw* wd) => Module1.BaseWorldDraw((OdGiDrawableOverrule*) a, pSubject, wd);

  internal static unsafe void OverruleViewportDraw(
    MgDrawableOverrule* a,
    OdGiDrawable* pSubject,
    OdGiViewportDraw* vd)
  {
    Module1.BaseViewportDraw((OdGiDrawableOverrule*) a, pSubject, vd);
  }

  internal static unsafe uint GetOverruleViewportFlags(MgDrawableOverrule* a, OdGiDrawable* pSubject, OdGiViewportDraw* vd) => Module1.BaseViewportDrawLogicalFlags((OdGiDrawableOverrule*) a, pSubject, vd);

  /// <summary>
  /// The base flags pass through int into AdvancedSupportFlags, and the bit values carry over
  /// unchanged.
  /// </summary>
  internal static unsafe AdvancedSupportFlags GetOverruleSupportFlags(MgDrawableOverrule* a, OdGiDrawable* pSubject) => (AdvancedSupportFlags) (int) Module1.BaseSupportFlags((OdGiDrawableOverrule*) a, pSubject);

  internal static unsafe MgDrawableOverrule* GetMgDrawableOverrule(MgOverruleHolder* a) => (MgDrawableOverrule*) *(long*) a;

  /// <summary>
  /// The same lookup pattern, with the target cast to DrawableOverrule.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe DrawableOverrule GetDrawableOverrule(DrawableOverruleHandle2* a)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    return (DrawableOverrule) ((GCHandle) ptr).Target;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe DrawableOverruleHandle2* SetDrawableOverrule(DrawableOverruleHandle2* a, DrawableOverrule t)
  {
    IntPtr ptr = new IntPtr(*(void**) a);
    GCHandle handle = (GCHandle) ptr;
    handle.Target = (object) t;
    return a;
  }

  internal static unsafe OdDbDictionary* GetDbDictionary(NativeHandle138* a) => (OdDbDictionary*) *(long*) a;

  /// <summary>
  /// Zeroes, then attaches through AttachDbDictionary, using the pointer read from pObject.
  /// </summary>
  internal static unsafe NativeHandle138* InitDbDictionaryFromPtr(NativeHandle138* a, OdBaseObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AttachDbDictionary(a, *(void**) pObject);
    return a;
  }

  /// <summary>
  /// Stores the overrule pointer directly, without an attach call.
  /// </summary>
  internal static unsafe MgOverruleHolder* InitMgOverrule(MgOverruleHolder* a, MgDrawableOverrule* pObject, OdRxObjMod __unnamed001)
  {
    *(long*) a = (long) pObject;
    return a;
  }

  /// <summary>
  /// The last of the odrxFree forwarders.
  /// </summary>
  internal static unsafe void FreeRawOverrule(void* p) => Module1.odrxFree(p);
}
