/*
 * Small unsafe helpers that read, write and reinterpret raw native memory for the Teigha interop
 * layer. One group serves node-based containers keyed by entity pointers: tree nodes use the
 * figure 56, map nodes 40 and list nodes 24, and each figure is passed to both ycg and ych. A
 * second group keeps GCHandle values as 64-bit integers in native slots, which lets native code
 * reach managed objects such as Database, HostApplicationServices, HighlightOverrule,
 * LayerStateManager and LayoutPaperPE. A slot must go through an Allocate helper before its Get or
 * Set helpers are used, and through the matching Free helper last. A third group reads or assigns
 * the native object pointer kept in the first 8 bytes of small holder structs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;

internal partial class Module1
{
    /// <summary>
    /// Rebuilds the GCHandle from the 64-bit value in the slot, frees it, and then writes 0 back so
    /// the slot no longer holds the freed handle's value. It is the counterpart of AllocateGcHandle
    /// and works on the same slot type as GetLayoutPaperPEValue and SetLayoutPaperPE.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle(GcHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// The header's first 8 bytes hold a node pointer, and this returns that pointer.
    /// GetListEndSentinel reads the same field and then moves 16 bytes past it.
    /// </summary>
    internal static unsafe std.ListNode** ReadHeadPointer(std.ListHeader* header)
    {
        return *(std.ListNode***)header;
    }

    internal static unsafe std.ProxyIterator* ToProxyIterator(std.NativeBlock30* block)
    {
        return (std.ProxyIterator*)block;
    }

    internal static unsafe std.ProxyIterator* ToProxyIteratorChecked(std.NativeBlock30* block)
    {
        return (std.ProxyIterator*)block;
    }

    /// <summary>
    /// Reads the pointer stored in the allocator's first field, which is the field
    /// AssignAllocatedNode writes, and passes it to ych with the figures 1 and 56. These are the
    /// same figures DeallocateTreeNode uses for a single tree node.
    /// </summary>
    internal static unsafe void DeallocateNodeBlock(std.NodeAllocator3* allocator)
    {
        ych(*(void**)allocator, 1ul, 56ul);
    }

    /// <summary>
    /// Reuses the value slot's address as a slot holding an entity pointer. No data is moved.
    /// </summary>
    internal static unsafe OdDbEntity** ReinterpretValueSlot(std.LessComparer* comparer, std.ValueSlot2* _Val)
    {
        return (OdDbEntity**)_Val;
    }

    /// <summary>
    /// Allocates a normal GCHandle whose target is null and stores its IntPtr in the slot as a
    /// 64-bit integer. A target can be set later from that stored value, and FreeGcHandle must
    /// eventually release it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcHandleSlot* AllocateGcHandle(GcHandleSlot* slot)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
        return slot;
    }

    /// <summary>
    /// Passes the node itself to ych with 1 and 56, the same 56 that AllocateTreeNodes gives ycg,
    /// so both sides describe a tree node with the same figure.
    /// </summary>
    internal static unsafe void DeallocateTreeNode(std.NodeAllocator3* allocator, std.TreeNode2* _Pnode)
    {
        ych((void*)_Pnode, 1ul, 56ul);
    }

    /// <summary>
    /// Writes the result of ahhu into the allocator's first field, which is the field
    /// DeallocateNodeBlock later reads and hands to ych.
    /// </summary>
    internal static unsafe void AssignAllocatedNode(std.NodeAllocator3* allocator)
    {
        *(void**)allocator = ahhu(allocator);
    }

    /// <summary>
    /// Returns ycg(_Count, 56, true) reinterpreted as a tree node array. For example, _Count 3
    /// passes 3 and 56 to ycg. AllocateTreeNodesFromImpl passes the same figures.
    /// </summary>
    internal static unsafe std.TreeNode2* AllocateTreeNodes(std.TreeAllocator2* allocator, ulong _Count)
    {
        return (std.TreeNode2*)ycg(_Count, 56ul, true);
    }

    internal static unsafe std.TreeNode2* AllocateTreeNodesFromImpl(std.TreeAllocatorImpl* allocator, ulong _Count)
    {
        return (std.TreeNode2*)ycg(_Count, 56ul, true);
    }

    internal static unsafe OdDbEntity** PassThroughEntitySlot(OdDbEntity** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the address of the entity slot in the pair's first field, not the entity pointer
    /// itself. ReadValuePairEntity returns that same address, and StoreValuePair performs the same
    /// write.
    /// </summary>
    internal static unsafe std.ValuePair* StoreValueHolder(std.ValuePair* pair, OdDbEntity** entity)
    {
        *(OdDbEntity***)pair = entity;
        return pair;
    }

    internal static unsafe std.NodeIterator2* PassThroughIterator(std.NodeIterator2* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands the slot to ahio with 0.
    /// </summary>
    internal static unsafe void ClearValueSlot(std.TreeAllocatorImpl* allocator, std.ValueSlot2* _Ptr)
    {
        ahio(_Ptr, 0u);
    }

    internal static unsafe OdDbEntity** CastValueSlot(std.ValueSlot2* _Val)
    {
        return (OdDbEntity**)_Val;
    }

    internal static unsafe std.TreeNode2** PassThroughNodeSlot(std.TreeNode2** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseNodeSlot(std.TreeAllocator2* allocator, std.TreeNode2** _Ptr)
    {
    }

    /// <summary>
    /// The destination is checked for null before anything is read, so a null _Ptr leaves source
    /// unread and nothing is written. Otherwise the node pointer in source is copied into it. The
    /// other Copy*Slot helpers follow the same pattern.
    /// </summary>
    internal static unsafe void CopyNodeSlot(std.TreeAllocator2* allocator, std.TreeNode2** _Ptr, std.TreeNode2** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    /// <summary>
    /// Takes the address held in the header's first field and adds 16 bytes. If that field holds
    /// address A, the result is A + 16, reinterpreted as a node pointer slot.
    /// </summary>
    internal static unsafe std.ListNode** GetListEndSentinel(std.ListHeader* header)
    {
        return (std.ListNode**)(*(byte**)header + 16);
    }

    /// <summary>
    /// Returns a fixed constant whatever header is passed. GetMaxMapSize, GetMaxMapAllocSize and
    /// GetMaxMapNodeCount return the same value, while the tree helpers below return a different
    /// one.
    /// </summary>
    internal static unsafe ulong GetMaxListSize(std.ListHeader* header)
    {
        return 461168601842738790ul;
    }

    /// <summary>
    /// Compares the two entity pointers as addresses, so keys are ordered by where the entities sit
    /// in memory and not by any entity content. Two slots that point to the same entity are never
    /// less than each other in either direction, so they count as one key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThanEntity(std.LessComparer* comparer, OdDbEntity** _Left, OdDbEntity** _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe ulong GetMaxMapSize(std.MapProxy* proxy, std.NilTag nil)
    {
        return 461168601842738790ul;
    }

    internal static unsafe std.MapProxy* CastToMapProxy(std.MapNodeAllocator* allocator)
    {
        return (std.MapProxy*)allocator;
    }

    /// <summary>
    /// Reads the pointer in the allocator's first field, which AssignMapHead writes, and passes it
    /// to ych with 1 and 40. The 40 matches what AllocateMapNodes passes to ycg.
    /// </summary>
    internal static unsafe void DeallocateMapBlock(std.MapNodeAllocator* allocator)
    {
        ych(*(void**)allocator, 1ul, 40ul);
    }

    internal static unsafe std.MapProxy* CastToMapProxyFromIterator(std.NativeBlock24* block)
    {
        return (std.MapProxy*)block;
    }

    internal static unsafe ulong GetMaxMapAllocSize(std.MapAllocatorImpl* _Al)
    {
        return 461168601842738790ul;
    }

    internal static unsafe void DeallocateMapNode(std.MapNodeAllocator* allocator, std.ListNode* _Pnode)
    {
        ych((void*)_Pnode, 1ul, 40ul);
    }

    /// <summary>
    /// Passes the node array to ych with the caller's count and 40. The count should be the same
    /// one given to AllocateMapNodes for that array.
    /// </summary>
    internal static unsafe void DeallocateMapNodes(std.MapProxy* proxy, std.ListNode* _Ptr, ulong _Count)
    {
        ych((void*)_Ptr, _Count, 40ul);
    }

    internal static unsafe ulong GetMaxMapNodeCount(std.MapAllocatorImpl* allocator)
    {
        return 461168601842738790ul;
    }

    internal static unsafe std.MapProxy* ToMapProxy(std.MapNodeAllocator* allocator)
    {
        return (std.MapProxy*)allocator;
    }

    internal static unsafe std.MapProxy* ToMapProxyFromIterator(std.NativeBlock24* block)
    {
        return (std.MapProxy*)block;
    }

    /// <summary>
    /// Passes the head, viewed as a sentinel, to ahjq and returns the same pointer so the call can
    /// be chained.
    /// </summary>
    internal static unsafe std.MapHead* ResetMapHead(std.MapHead* head)
    {
        ahjq((std.MapHeadSentinel*)head);
        return head;
    }

    internal static unsafe void DeallocateMapNodeArray(std.MapAllocatorImpl* allocator, std.ListNode* _Ptr, ulong _Count)
    {
        ych((void*)_Ptr, _Count, 40ul);
    }

    internal static unsafe std.HeadHolder* PassThroughHeadHolder(std.HeadHolder* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the list header as a map node allocator and returns what ahkt yields for the
    /// given value pointer.
    /// </summary>
    internal static unsafe std.ListNode* LookupMapNode(std.ListHeader* header, std.NilTag nil, void** _Val)
    {
        return ahkt((std.MapNodeAllocator*)header, _Val);
    }

    internal static unsafe std.MapHead* PassThroughMapHead(std.MapHead* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MapHead* PassThroughMapHeadRef(std.MapHead* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ValuePair* StoreValuePair(std.ValuePair* pair, OdDbEntity** _This_arg)
    {
        *(OdDbEntity***)pair = _This_arg;
        return pair;
    }

    internal static unsafe std.ValuePair* PassThroughValuePair(std.ValuePair* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NodeIterator2* PassThroughNodeIterator(std.NodeIterator2* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseTreeNodeSlot(std.TreeAllocatorImpl* _Al, std.TreeNode2** _Ptr)
    {
    }

    internal static unsafe std.ProxyIterator* PassThroughProxyIterator(std.ProxyIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeNode2** PassThroughNodeSlotRef(std.TreeNode2** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyTreeNodeSlot(std.TreeAllocatorImpl* _Al, std.TreeNode2** _Ptr, std.TreeNode2** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe std.ListNode** PassThroughListNodeSlot(std.ListNode** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseMapNodeSlot(std.MapProxy* proxy, std.ListNode** _Ptr)
    {
    }

    internal static unsafe void** PassThroughVoidSlot2(void** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseVoidSlot(std.MapProxy* proxy, void** _Ptr)
    {
    }

    /// <summary>
    /// Routes the holder through ahkr, whereas ClearHeadHolder only writes 0 to its first 8 bytes
    /// and makes no call.
    /// </summary>
    internal static unsafe std.HeadHolder* ResetHeadHolder(std.HeadHolder* holder)
    {
        ahkr((std.HolderWrapper*)holder);
        return holder;
    }

    internal static unsafe std.HeadHolder* ClearHeadHolder(std.HeadHolder* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe std.TreeAllocator2* PassThroughTreeAllocator(std.TreeAllocator2* allocator)
    {
        return allocator;
    }

    internal static unsafe void DeallocateTreeNodeFromAllocator(std.NodeAllocator3* allocator, std.TreeNode2* _Pnode)
    {
        ych((void*)_Pnode, 1ul, 56ul);
    }

    internal static unsafe std.HolderWrapper* ClearHolderWrapper(std.HolderWrapper* wrapper)
    {
        *(long*)wrapper = 0L;
        return wrapper;
    }

    internal static unsafe std.TreeAllocatorImpl* PassThroughTreeAllocatorImpl(std.TreeAllocatorImpl* allocator)
    {
        return allocator;
    }

    internal static unsafe std.EntitySlot* StoreEntitySlot(std.EntitySlot* slot, OdDbEntity** _Arg)
    {
        *(OdDbEntity***)slot = _Arg;
        return slot;
    }

    /// <summary>
    /// Forwards the piecewise arguments unchanged to ahlt, with the allocator viewed as
    /// TreeAllocatorImpl. ConstructTreeValue makes the same call without that cast.
    /// </summary>
    internal static unsafe void ConstructTreeNode(std.TreeAllocator2* allocator, std.ValueSlot2* _Ptr, std.piecewise_construct_t* piecewise, std.ValuePair* keyArgs, std.KeyWrapper* valueArgs)
    {
        ahlt((std.TreeAllocatorImpl*)allocator, _Ptr, piecewise, keyArgs, valueArgs);
    }

    internal static unsafe std.ValueSlot2* PassThroughValueSlot(std.ValueSlot2* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseTreeNodeSlotFromImpl(std.TreeAllocatorImpl* allocator, std.TreeNode2** _Ptr)
    {
    }

    internal static unsafe void CopyTreeNodeSlotFromImpl(std.TreeAllocatorImpl* allocator, std.TreeNode2** _Ptr, std.TreeNode2** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe void ReleaseMapNodeSlotFromAlloc(std.MapAllocatorImpl* _Al, std.ListNode** _Ptr)
    {
    }

    internal static unsafe void ReleaseVoidSlotFromAlloc(std.MapAllocatorImpl* _Al, void** _Ptr)
    {
    }

    internal static unsafe void DeallocateMapNodeFromHead(std.MapNodeAllocator* allocator, std.ListNode* _Pnode)
    {
        ych((void*)_Pnode, 1ul, 40ul);
    }

    internal static unsafe std.NodeIterator2* ResetNodeIterator(std.NodeIterator2* iterator)
    {
        ahkr((std.HolderWrapper*)iterator);
        return iterator;
    }

    /// <summary>
    /// Returns a fixed constant, distinct from the one the list and map size helpers return.
    /// GetMaxTreeAllocSize, GetMaxTreeImplNodeCount and GetMaxTreeImplSize return this same value.
    /// </summary>
    internal static unsafe ulong GetMaxTreeNodeCount(std.LessComparer* comparer)
    {
        return 329406144173384850ul;
    }

    /// <summary>
    /// Returns ycg(_Count, 40, true) as a map node array. DeallocateMapNodes and
    /// DeallocateMapNodeArray pass 40 back to ych for such arrays.
    /// </summary>
    internal static unsafe std.ListNode* AllocateMapNodes(std.MapProxy* proxy, ulong _Count)
    {
        return (std.ListNode*)ycg(_Count, 40ul, true);
    }

    internal static unsafe ulong GetMaxTreeAllocSize(std.TreeAllocator2* allocator, std.NilTag nil)
    {
        return 329406144173384850ul;
    }

    internal static unsafe std.TreeAllocator2* ToTreeAllocator(std.NodeAllocator3* allocator)
    {
        return (std.TreeAllocator2*)allocator;
    }

    internal static unsafe std.ListNode* AllocateMapNodesFromAlloc(std.MapAllocatorImpl* allocator, ulong _Count)
    {
        return (std.ListNode*)ycg(_Count, 40ul, true);
    }

    internal static unsafe std.TreeAllocator2* ToTreeAllocatorFromImpl(std.NativeBlock15* block)
    {
        return (std.TreeAllocator2*)block;
    }

    internal static unsafe ulong GetMaxTreeImplNodeCount(std.TreeAllocatorImpl* _Al)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong GetMaxTreeImplSize(std.TreeAllocatorImpl* allocator)
    {
        return 329406144173384850ul;
    }

    internal static unsafe void CopyVoidSlot(std.MapProxy* proxy, void** _Ptr, void** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe void ConstructTreeValue(std.TreeAllocatorImpl* _Al, std.ValueSlot2* _Ptr, std.piecewise_construct_t* piecewise, std.ValuePair* keyArgs, std.KeyWrapper* valueArgs)
    {
        ahlt(_Al, _Ptr, piecewise, keyArgs, valueArgs);
    }

    internal static unsafe std.TreeNode2* SelectNode(std.LessComparer* comparer, std.TreeNode2* _Node, std.ValueSlot2* value)
    {
        return _Node;
    }

    internal static unsafe void ReleaseMapNodeSlotAlt(std.MapAllocatorImpl* allocator, std.ListNode** _Ptr)
    {
    }

    internal static unsafe void ReleaseVoidSlotAlt(std.MapAllocatorImpl* allocator, void** _Ptr)
    {
    }

    internal static unsafe void CopyMapNodeSlot(std.MapProxy* proxy, std.ListNode** _Ptr, std.ListNode** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe void CopyVoidSlotFromAlloc(std.MapAllocatorImpl* _Al, void** _Ptr, void** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe std.ListNode** PassThroughMapNodeSlot(std.ListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyMapNodeSlotFromAlloc(std.MapAllocatorImpl* _Al, std.ListNode** _Ptr, std.ListNode** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe void CopyVoidSlotAlt(std.MapAllocatorImpl* allocator, void** _Ptr, void** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    internal static unsafe void CopyMapNodeSlotAlt(std.MapAllocatorImpl* allocator, std.ListNode** _Ptr, std.ListNode** source)
    {
        if (_Ptr != null)
        {
            *_Ptr = *source;
        }
    }

    /// <summary>
    /// Stores the result of ahmf in the allocator's first field, where DeallocateMapBlock later
    /// reads it.
    /// </summary>
    internal static unsafe void AssignMapHead(std.MapNodeAllocator* allocator)
    {
        *(void**)allocator = ahmf(allocator);
    }

    internal static unsafe std.ValuePair* PassThroughValuePairRef(std.ValuePair* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads back the address that StoreValueHolder or StoreValuePair wrote into the pair's first
    /// field.
    /// </summary>
    internal static unsafe OdDbEntity** ReadValuePairEntity(std.ValuePair* _Tuple)
    {
        return *(OdDbEntity***)_Tuple;
    }

    internal static unsafe std.RefHolder* PassThroughRefHolder(std.RefHolder* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MapProxy* PassThroughMapProxy(std.MapProxy* proxy)
    {
        return proxy;
    }

    internal static unsafe std.MapAllocatorImpl* PassThroughMapAllocator(std.MapAllocatorImpl* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The holder's first 8 bytes are the native object pointer. The other Get* holder helpers read
    /// it the same way.
    /// </summary>
    internal static unsafe OdDbGroundPlaneBackground* GetGroundPlaneBackground(CoralMeadow* holder)
    {
        return *(OdDbGroundPlaneBackground**)holder;
    }

    /// <summary>
    /// Zeroes the holder's first 8 bytes before calling ahmt, so ahmt receives an empty holder
    /// together with the raw object pointer read from pObject's first field. pObject itself is not
    /// written. AssignGroup, AssignHatch, AssignHelix and the other Assign* holder helpers follow
    /// the same order.
    /// </summary>
    internal static unsafe CoralMeadow* AssignGroundPlaneBackground(CoralMeadow* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahmt(holder, *(OdRxObject**)pObject);
        return holder;
    }

    internal static unsafe OdDbGroup* GetGroup(CoralNimbus* holder)
    {
        return *(OdDbGroup**)holder;
    }

    internal static unsafe CoralNimbus* AssignGroup(CoralNimbus* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahmz(holder, *(OdRxObject**)pObject);
        return holder;
    }

    /// <summary>
    /// Returns the handle's first 8 bytes read as an unsigned 64-bit value.
    /// </summary>
    internal static unsafe ulong GetHandleValue(OdDbHandle* handle)
    {
        return *(ulong*)handle;
    }

    internal static unsafe OdDbHatch* GetHatch(DuskBeacon* holder)
    {
        return *(OdDbHatch**)holder;
    }

    internal static unsafe DuskBeacon* AssignHatch(DuskBeacon* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahoa(holder, *(OdRxObject**)pObject);
        return holder;
    }

    /// <summary>
    /// The array's first field points at element data, and the buffer header starts 16 bytes before
    /// it. That header address is what goes to ahns, the same address GetColorArrayHeader returns.
    /// </summary>
    internal static unsafe void ReleaseColorArrayBuffer(ByteRange* array)
    {
        ahns((ByteRange.Buffer*)(*(byte**)array - 16));
    }

    /// <summary>
    /// Calls ahof with the index and then ahoh before computing the address. Elements are 32 bytes
    /// apart, and index is widened to ulong before the multiply. For example, index 3 gives data +
    /// 96 bytes, and a large index such as 2^27 gives 2^32 bytes without 32-bit wraparound.
    /// </summary>
    internal static unsafe OdCmColor* GetColorAt(ByteRange* array, uint index)
    {
        ahof(array, index);
        ahoh(array);
        return (OdCmColor*)(*(byte**)array + index * 32ul);
    }

    /// <summary>
    /// Uses the same 16-byte header offset as the color array, here passed to ahnw.
    /// </summary>
    internal static unsafe void ReleaseStringArrayBuffer(ByteSpan* array)
    {
        ahnw((ByteSpan.Buffer*)(*(byte**)array - 16));
    }

    /// <summary>
    /// The buffer's start is passed to amdh viewed as an OdRefCounter. ReleaseStringBufferRef does
    /// the same for string buffers.
    /// </summary>
    internal static unsafe void ReleaseColorBufferRef(ByteRange.Buffer* buffer)
    {
        amdh((OdRefCounter*)buffer);
    }

    internal static unsafe void ReleaseStringBufferRef(ByteSpan.Buffer* buffer)
    {
        amdh((OdRefCounter*)buffer);
    }

    /// <summary>
    /// Runs amdg on the header 16 bytes before the data pointer and reports true only when the
    /// result is above 1. A result of 1 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsColorArrayShared(ByteRange* array)
    {
        return amdg((OdRefCounter*)(*(byte**)array - 16)) > 1;
    }

    internal static unsafe ByteRange.Buffer* GetColorArrayHeader(ByteRange* array)
    {
        return (ByteRange.Buffer*)(*(byte**)array - 16);
    }

    internal static unsafe ByteSpan.Buffer* GetStringArrayHeader(ByteSpan* array)
    {
        return (ByteSpan.Buffer*)(*(byte**)array - 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDisabled()
    {
        return false;
    }

    internal static unsafe void ReleaseCurveArray(OdGeCurve2d** objects, uint numObjects)
    {
    }

    /// <summary>
    /// Runs ankj on the element inside try and sets the flag only once ankj returns. If ankj
    /// throws, finally sees the flag still false and passes the element to delete. A null element
    /// skips ankj but still sets the flag, so nothing is deleted.
    /// </summary>
    internal static unsafe void AssignColorSafely(OdCmColor* pElement, OdCmColor* value)
    {
        OdCmColor* target = pElement;
        bool constructed = false;
        try
        {
            if (pElement != null)
            {
                ankj(pElement, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)pElement);
            }
        }
    }

    internal static unsafe void ReleaseCurveRef(OdGeCurve2d** pObject)
    {
    }

    /// <summary>
    /// Passes len plus extra to ahpc with true. extra is converted to uint first, so under default
    /// unchecked arithmetic a negative value wraps. For example, len 10 and extra -2 give
    /// 4294967294 + 10, which wraps to 8.
    /// </summary>
    internal static unsafe void ResizeColorBuffer(NodeSlot* buffer, uint logicalLength, uint len, int extra)
    {
        ahpc(buffer, len + (uint)extra, true);
    }

    internal static unsafe OdCmColor* PassThroughColor(OdCmColor* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded sequence as AssignColorSafely: ankj with two arguments, and delete only if ankj
    /// throws.
    /// </summary>
    internal static unsafe void CopyColorSafely(OdCmColor* pElement, OdCmColor* value)
    {
        OdCmColor* target = pElement;
        bool constructed = false;
        try
        {
            if (pElement != null)
            {
                ankj(pElement, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)pElement);
            }
        }
    }

    /// <summary>
    /// Same guard, but ankj gets only the element. A null element is skipped without deleting
    /// anything.
    /// </summary>
    internal static unsafe void InitializeColorSafely(OdCmColor* pElement)
    {
        OdCmColor* target = pElement;
        bool constructed = false;
        try
        {
            if (pElement != null)
            {
                ankj(pElement);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)pElement);
            }
        }
    }

    internal static unsafe OdDbHelix* GetHelix(DuskCedar* holder)
    {
        return *(OdDbHelix**)holder;
    }

    internal static unsafe DuskCedar* AssignHelix(DuskCedar* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahpk(holder, *(OdRxObject**)pObject);
        return holder;
    }

    /// <summary>
    /// Passes every argument in order to aqrr, with the overrule viewed as OdDbHighlightOverrule.
    /// </summary>
    internal static unsafe void InvokeHighlightOverrule(MgHighlightOverrule* overrule, OdDbEntity* pSubject, [MarshalAs(UnmanagedType.U1)] bool bDoIt, OdDbFullSubentPath* pSubId, [MarshalAs(UnmanagedType.U1)] bool highlightAll)
    {
        aqrr((OdDbHighlightOverrule*)overrule, pSubject, bDoIt, pSubId, highlightAll);
    }

    internal static unsafe MgHighlightOverrule* GetMgHighlightOverrule(HighlightOverrulePtr* pointer)
    {
        return *(MgHighlightOverrule**)pointer;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the slot and casts its target. A null target gives null, and a
    /// target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HighlightOverrule GetHighlightOverruleTarget(HighlightOverruleHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (HighlightOverrule)handle.Target;
    }

    /// <summary>
    /// Changes only the target of the existing handle. The slot keeps the same 64-bit value, so
    /// later reads through GetHighlightOverruleTarget see the new object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HighlightOverruleHandle* SetHighlightOverruleTarget(HighlightOverruleHandle* slot, HighlightOverrule target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Writes the pointer straight into the holder without calling anything on pObject.
    /// AssignMgHostServices, AssignUndoController and AssignLayerStateReactor store the same way.
    /// </summary>
    internal static unsafe HighlightOverrulePtr* AssignMgHighlightOverrule(HighlightOverrulePtr* pointer, MgHighlightOverrule* pObject, OdRxObjMod mode)
    {
        *(MgHighlightOverrule**)pointer = pObject;
        return pointer;
    }

    /// <summary>
    /// Hands the raw pointer to odrxFree, as do FreeRawBlock3, FreeRawPointer3 and the other
    /// FreeRaw* helpers.
    /// </summary>
    internal static unsafe void FreeRawMemory4(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Both the reference and the overrule in ReleaseMgHighlight go to ahql viewed as
    /// SizedRecord66.
    /// </summary>
    internal static unsafe void ReleaseHighlightRef(HighlightRef* reference)
    {
        ahql((SizedRecord66*)reference);
    }

    internal static unsafe void ReleaseMgHighlight(MgHighlightOverrule* overrule)
    {
        ahql((SizedRecord66*)overrule);
    }

    /// <summary>
    /// Passes the overrule to aone viewed as OdRxOverrule.
    /// </summary>
    internal static unsafe void ReleaseDbHighlightOverrule(OdDbHighlightOverrule* overrule)
    {
        aone((OdRxOverrule*)overrule);
    }

    internal static unsafe void FreeRawBlock3(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the handle rebuilt from the slot and zeroes the slot, the counterpart of
    /// AllocateHighlightHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHighlightHandle(HighlightOverruleHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Stores a new normal GCHandle with a null target. SetHighlightOverruleTarget fills the target
    /// in later through this slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe HighlightOverruleHandle* AllocateHighlightHandle(HighlightOverruleHandle* slot)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
        return slot;
    }

    /// <summary>
    /// A null target comes back as null, and a target that is not a Database throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Database GetDatabase(DatabaseHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (Database)handle.Target;
    }

    /// <summary>
    /// Replaces the handle's target while leaving the slot's value unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DatabaseHandle* SetDatabase(DatabaseHandle* slot, Database target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Frees the handle and writes 0 into the slot so the freed value is not left behind.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeDatabaseHandle(DatabaseHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Unlike the null-target allocators, this sets the target at allocation time. A normal
    /// GCHandle keeps the Database reachable until FreeDatabaseHandle frees it.
    /// </summary>
    internal static unsafe DatabaseHandle* AllocateDatabaseHandle(DatabaseHandle* slot, Database target)
    {
        GCHandle handle = GCHandle.Alloc(target);
        *(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
        return slot;
    }

    internal static unsafe OdMgHostApplicationServices* GetMgHostServices(MgHostServicesPtr* pointer)
    {
        return *(OdMgHostApplicationServices**)pointer;
    }

    /// <summary>
    /// Same reading as GetHostApplicationServices: the handle's target is cast to
    /// HostApplicationServices, and a null target yields null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HostApplicationServices GetHostServices(HostServicesHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (HostApplicationServices)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe HostApplicationServices GetHostApplicationServices(HostServicesHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (HostApplicationServices)handle.Target;
    }

    /// <summary>
    /// Replaces the target of the handle already held in the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HostServicesHandle* SetHostServices(HostServicesHandle* slot, HostApplicationServices target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Frees the handle and clears the slot so the freed value is not left behind.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHostServicesHandle(HostServicesHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates the handle with the given services object as target.
    /// AllocateEmptyHostServicesHandle below differs only in starting with a null target.
    /// </summary>
    internal static unsafe HostServicesHandle* AllocateHostServicesHandle(HostServicesHandle* slot, HostApplicationServices target)
    {
        GCHandle handle = GCHandle.Alloc(target);
        *(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
        return slot;
    }

    internal static unsafe OdFontServices* GetFontServices(NativeBlock109* holder)
    {
        return *(OdFontServices**)holder;
    }

    internal static unsafe OdFontServices* GetFontServicesRef(NativeBlock109* holder)
    {
        return *(OdFontServices**)holder;
    }

    /// <summary>
    /// Clears the holder first, then passes it and the raw pointer from pObject's first field to
    /// ahsq.
    /// </summary>
    internal static unsafe NativeBlock109* AssignFontServices(NativeBlock109* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahsq(holder, *(OdRxObject**)pObject);
        return holder;
    }

    /// <summary>
    /// Although pObject is typed as OdBaseObjectPtr, its first field is read as an OdRxObject
    /// pointer for ahst. AssignGsModule does the same with ahsv.
    /// </summary>
    internal static unsafe NativeBlock51* AssignBaseObject(NativeBlock51* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahst(holder, *(OdRxObject**)pObject);
        return holder;
    }

    internal static unsafe OdGsModule* GetGsModule(NativeBlock080* holder)
    {
        return *(OdGsModule**)holder;
    }

    internal static unsafe NativeBlock080* AssignGsModule(NativeBlock080* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahsv(holder, *(OdRxObject**)pObject);
        return holder;
    }

    /// <summary>
    /// Zeroes the holder without any call, so whatever pointer it held is dropped without being
    /// passed on.
    /// </summary>
    internal static unsafe NativeBlock069* ClearGsDevicePtr(NativeBlock069* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe OdGsDevice* GetGsDevice(NativeBlock069* holder)
    {
        return *(OdGsDevice**)holder;
    }

    /// <summary>
    /// Passes the pointer in the block's first field to ych with 1 and 24, the figure the list
    /// helpers use for one list node.
    /// </summary>
    internal static unsafe void DeallocateListNodeBlock(std.NativeBlock50* block)
    {
        ych(*(void**)block, 1ul, 24ul);
    }

    internal static unsafe void DeallocateListProxyBlock(std.NativeBlock45* block)
    {
        ych(*(void**)block, 1ul, 24ul);
    }

    /// <summary>
    /// Passes the iterator to ahte.
    /// </summary>
    internal static unsafe void ReleaseListIterator(std.ListIterator* iterator)
    {
        ahte(iterator);
    }

    internal static unsafe std.NativeBlock65** CastToListNodeSlot(std.NativeBlock45* block)
    {
        return (std.NativeBlock65**)block;
    }

    internal static unsafe void DeallocateListNode(std.NativeBlock45* block, std.NativeBlock65* _Pnode)
    {
        ych((void*)_Pnode, 1ul, 24ul);
    }

    /// <summary>
    /// Passes the node array to ych with the caller's count and 24.
    /// </summary>
    internal static unsafe void DeallocateListNodes(std.ListAllocator* allocator, std.NativeBlock65* _Ptr, ulong _Count)
    {
        ych((void*)_Ptr, _Count, 24ul);
    }

    internal static unsafe std.NativeBlock80* CastToListProxyView(std.NativeBlock45* block)
    {
        return (std.NativeBlock80*)block;
    }

    internal static unsafe std.ListAllocator* CastToListAllocator(std.NativeBlock45* block)
    {
        return (std.ListAllocator*)block;
    }

    internal static unsafe std.NativeBlock65** CastNodeToSlot(std.NativeBlock65* _Pnode)
    {
        return (std.NativeBlock65**)_Pnode;
    }

    internal static unsafe std.NativeBlock80* CastToListProxyViewAlt(std.NativeBlock08* block)
    {
        return (std.NativeBlock80*)block;
    }

    internal static unsafe std.ListAllocator* CastToListAllocatorAlt(std.NativeBlock08* block)
    {
        return (std.ListAllocator*)block;
    }

    internal static unsafe std.NativeBlock65** CastNodeToSlotAlt(std.NativeBlock65* _Pnode)
    {
        return (std.NativeBlock65**)_Pnode;
    }

    internal static unsafe void DeallocateListNodesFromImpl(std.ListAllocatorImpl* allocator, std.NativeBlock65* _Ptr, ulong _Count)
    {
        ych((void*)_Ptr, _Count, 24ul);
    }

    internal static unsafe std.NativeBlock65** PassThroughListNodeRef(std.NativeBlock65** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseListNodeSlot(std.ListAllocator* allocator, std.NativeBlock65** _Ptr)
    {
    }

    internal static unsafe QueueHeader* PassThroughIteratorValue(QueueHeader* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the value to ahuw with 0. ClearIteratorValueFromImpl and ClearIteratorValueAlt do the
    /// same.
    /// </summary>
    internal static unsafe void ClearIteratorValue(std.ListAllocator* allocator, QueueHeader* _Ptr)
    {
        ahuw(_Ptr, 0u);
    }

    internal static unsafe MgHostServicesPtr* AssignMgHostServices(MgHostServicesPtr* pointer, OdMgHostApplicationServices* pObject, OdRxObjMod mode)
    {
        *(OdMgHostApplicationServices**)pointer = pObject;
        return pointer;
    }

    internal static unsafe void FreeRawPointer3(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe NativeHandle43* AssignUndoController(NativeHandle43* pointer, ExUndoController* pObject, OdRxObjMod mode)
    {
        *(ExUndoController**)pointer = pObject;
        return pointer;
    }

    internal static unsafe void FreeUndoRawPointer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReleaseListSlotFromImpl(std.ListAllocatorImpl* _Al, std.NativeBlock65** _Ptr)
    {
    }

    internal static unsafe void ClearIteratorValueFromImpl(std.ListAllocatorImpl* _Al, QueueHeader* _Ptr)
    {
        ahuw(_Ptr, 0u);
    }

    /// <summary>
    /// Reinterprets the undo handle as ExUndoController and passes it to ahul.
    /// </summary>
    internal static unsafe void ReleaseUndoHandle(UndoHandle* handle)
    {
        ahul((ExUndoController*)handle);
    }

    /// <summary>
    /// Passes the controller to amdk viewed as OdRxObject. ReleaseLayerStateReactor does the same.
    /// </summary>
    internal static unsafe void ReleaseDbUndoController(OdDbUndoController* controller)
    {
        amdk((OdRxObject*)controller);
    }

    internal static unsafe void FreeRawBuffer2(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeRawBufferAlt(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Starts the host services slot with a null-target handle. SetHostServices can set the target
    /// later, and FreeHostServicesHandle releases it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe HostServicesHandle* AllocateEmptyHostServicesHandle(HostServicesHandle* slot)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
        return slot;
    }

    internal static unsafe void ReleaseListSlotAlt(std.ListAllocatorImpl* allocator, std.NativeBlock65** _Ptr)
    {
    }

    internal static unsafe void ClearIteratorValueAlt(std.ListAllocatorImpl* allocator, QueueHeader* _Ptr)
    {
        ahuw(_Ptr, 0u);
    }

    /// <summary>
    /// The string data header starts 16 bytes before the character pointer held in the string's
    /// first field.
    /// </summary>
    internal static unsafe OdStringDataA* GetAnsiStringData(OdAnsiString* text)
    {
        return (OdStringDataA*)(*(byte**)text - 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHyperlinkValid(OdMgHyperlinkImpl* hyperlink)
    {
        return true;
    }

    internal static unsafe int GetHyperlinkFlags(OdMgHyperlinkImpl* hyperlink)
    {
        return 0;
    }

    internal static unsafe OdDbIdMappingIter* GetIdMappingIterator(DuskIsle* holder)
    {
        return *(OdDbIdMappingIter**)holder;
    }

    internal static unsafe OdDbIdMapping* GetIdMapping2(DuskHarbor* holder)
    {
        return *(OdDbIdMapping**)holder;
    }

    internal static unsafe OdDbImageBackground* GetImageBackground(DuskKestrel* holder)
    {
        return *(OdDbImageBackground**)holder;
    }

    internal static unsafe DuskKestrel* AssignImageBackground(DuskKestrel* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahwd(holder, *(OdRxObject**)pObject);
        return holder;
    }

    internal static unsafe void ReleaseLayerStateReactor(OdDbLayerStateManagerReactor* reactor)
    {
        amdk((OdRxObject*)reactor);
    }

    /// <summary>
    /// Reads the reactor pointer and then zeroes the holder, so the holder no longer refers to it.
    /// For example, a holder holding address P returns P and is left holding 0.
    /// </summary>
    internal static unsafe LayerStateManagerReactorImpl* TakeLayerStateReactor(LayerStateReactorPtr* pointer)
    {
        LayerStateManagerReactorImpl* reactor = *(LayerStateManagerReactorImpl**)pointer;
        *(long*)pointer = 0L;
        return reactor;
    }

    /// <summary>
    /// Replaces the target of the existing handle in the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe LayerStateManagerHandle* SetLayerStateManager(LayerStateManagerHandle* slot, LayerStateManager target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Frees the handle and writes 0 so the slot no longer holds the freed value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLayerStateHandle(LayerStateManagerHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates a handle with a null target. SetLayerStateManager fills it later, and
    /// FreeLayerStateHandle releases it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe LayerStateManagerHandle* AllocateLayerStateHandle(LayerStateManagerHandle* slot)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
        return slot;
    }

    internal static unsafe LayerStateReactorPtr* AssignLayerStateReactor(LayerStateReactorPtr* pointer, LayerStateManagerReactorImpl* pObject, OdRxObjMod mode)
    {
        *(LayerStateManagerReactorImpl**)pointer = pObject;
        return pointer;
    }

    internal static unsafe void FreeLayerStateRaw(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeLayerStateRawAlt(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Casts the handle's target to LayerStateManager. A null target gives null, and a different
    /// type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe LayerStateManager GetLayerStateManager(LayerStateManagerHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (LayerStateManager)handle.Target;
    }

    internal static unsafe OdDbLayerTableRecord* GetLayerTableRecord(EmberDrift* holder)
    {
        return *(OdDbLayerTableRecord**)holder;
    }

    /// <summary>
    /// Clears the holder, then passes it and the raw object pointer to ahxs.
    /// AssignLayerTableRecordFromRx makes the same calls for an OdRxObjectPtr argument.
    /// </summary>
    internal static unsafe EmberDrift* AssignLayerTableRecord(EmberDrift* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahxs(holder, *(OdRxObject**)pObject);
        return holder;
    }

    internal static unsafe OdDbSymbolTableIterator* GetSymbolTableIterator(NativeBlock30* holder)
    {
        return *(OdDbSymbolTableIterator**)holder;
    }

    internal static unsafe OdDbLayerTableRecord* GetLayerTableRecordAlt(EmberDrift* holder)
    {
        return *(OdDbLayerTableRecord**)holder;
    }

    internal static unsafe EmberDrift* AssignLayerTableRecordFromRx(EmberDrift* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        ahxs(holder, *(OdRxObject**)pObject);
        return holder;
    }

    internal static unsafe OdMgLayoutPaperPE* GetLayoutPaperPE(LayoutPaperPEPtr* pointer)
    {
        return *(OdMgLayoutPaperPE**)pointer;
    }

    /// <summary>
    /// Reads the same GCHandleSlot kind that AllocateGcHandle fills and FreeGcHandle releases. The
    /// handle's target is cast to LayoutPaperPE.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe LayoutPaperPE GetLayoutPaperPEValue(GCHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (LayoutPaperPE)handle.Target;
    }

    /// <summary>
    /// Replaces the target of the handle in the slot, leaving the slot's 64-bit value unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GCHandleSlot* SetLayoutPaperPE(GCHandleSlot* slot, LayoutPaperPE target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }
}
