/*
 * Gives managed code low-level access to native geometry objects and containers through raw
 * pointers. Native arrays are reached through an 8-byte handle that holds the element data
 * address, with a header 16 bytes below that address; the helpers here locate that header, test
 * whether it is shared, index elements, copy values and resize. Holder types are read and written
 * as one 8-byte pointer. Entity helpers run a 2d teardown (amvs) or a 3d teardown (angf) and then
 * free memory only when the flags ask for it. GCHandle slots link native storage to managed
 * Geometry objects and must be allocated before they are read and freed once.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Passes an array buffer header straight to amdh. The header is the address 16 bytes below the
	/// element data, the same address GetBufferHeaderAwl computes.
	/// </summary>
	internal unsafe static void ReleaseBufferRef(ShellRef.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	/// <summary>
	/// Reads the data address from the handle's first 8 bytes and steps back 16 bytes to the
	/// header. It reports true when amdg on that header returns more than 1, so a value of 2 gives
	/// true and 1 gives false. The handle must hold a valid data address, because nothing is
	/// checked before the read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAwl(ShellRef* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// The header address is the data address minus 16, so a handle holding 0x2010 yields a header
	/// at 0x2000. Every GetBufferHeader and IsBufferShared helper in this class uses this same
	/// layout.
	/// </summary>
	internal unsafe static ShellRef.Buffer* GetBufferHeaderAwl(ShellRef* array)
	{
		ShellRef.Buffer* result = (ShellRef.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// Copies the 2-byte value only when the destination is non-null. The source pointer is not
	/// checked and must be readable.
	/// </summary>
	internal unsafe static void AssignUShortIfNotNull(ushort* pElement, ushort* value)
	{
		if (pElement != null)
		{
			*pElement = *value;
		}
	}

	/// <summary>
	/// Takes the slot's first 8 bytes as a GCHandle value, so the slot must hold a live handle such
	/// as the one AllocGcHandleNull stores, and FreeGcHandle must not have run on it yet. The
	/// target is cast to Geometry: a null target returns null, and a target of another type throws
	/// InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.Geometry GetGeometryFromHandle(GeometrySlot* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)slot);
		return (Teigha.GraphicsInterface.Geometry)handle.Target;
	}

	/// <summary>
	/// Same step as ReleaseBufferRef, applied to a MarkerKey buffer header.
	/// </summary>
	internal unsafe static void ReleaseBufferRefMk(MarkerKey.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	/// <summary>
	/// Same shared-buffer test as IsBufferSharedAwl, applied to an AvatarSlot array.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAvy(AvatarSlot* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static AvatarSlot.Buffer* GetBufferHeaderAvy(AvatarSlot* array)
	{
		AvatarSlot.Buffer* result = (AvatarSlot.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// The body is empty, so constructing numObjects 4-byte elements leaves their memory as it is.
	/// The other empty Construct helpers in this class behave the same way for their element types.
	/// </summary>
	internal unsafe static void ConstructTransparencyArray(OdCmTransparency* objects, uint numObjects)
	{
	}

	/// <summary>
	/// Copies exactly 4 bytes, the element size this code uses for OdCmTransparency. Because it
	/// uses memmove, the copy stays correct even if the two addresses overlap.
	/// </summary>
	internal unsafe static void CopyTransparencyValue(OdCmTransparency* pElement, OdCmTransparency* value)
	{
		memmove(pElement, value, 4ul);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAnu(AudioNode* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static AudioNode.Buffer* GetBufferHeaderAnu(AudioNode* array)
	{
		AudioNode.Buffer* result = (AudioNode.Buffer*)(*(long*)array - 16L);
		return result;
	}

	internal unsafe static void ConstructEntityColorArray(OdCmEntityColor* objects, uint numObjects)
	{
	}

	/// <summary>
	/// Uses the same 4-byte copy as CopyTransparencyValue, here for entity colours.
	/// </summary>
	internal unsafe static void CopyEntityColorValue(OdCmEntityColor* pElement, OdCmEntityColor* value)
	{
		memmove(pElement, value, 4ul);
	}

	/// <summary>
	/// Returns the holder's first 8 bytes as the object address. A zeroed holder gives a null
	/// pointer rather than an error.
	/// </summary>
	internal unsafe static OdDbPolyline* GetPolylinePointer(IvoryJetty* holder)
	{
		OdDbPolyline* result = (OdDbPolyline*)(*(long*)holder);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAwa(NativeHandle* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static NativeHandle.Buffer* GetBufferHeaderAwa(NativeHandle* array)
	{
		NativeHandle.Buffer* result = (NativeHandle.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// Copies 24 bytes, which covers the three doubles (x, y, z) of a 3d vector.
	/// </summary>
	internal unsafe static void CopyVector3dValue(OdGeVector3d* pElement, OdGeVector3d* value)
	{
		memmove(pElement, value, 24ul);
	}

	internal unsafe static FontHandle.Buffer* GetBufferHeaderMi(FontHandle* array)
	{
		FontHandle.Buffer* result = (FontHandle.Buffer*)(*(long*)array - 16L);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAwp(ObjectTag* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static ObjectTag.Buffer* GetBufferHeaderAwp(ObjectTag* array)
	{
		ObjectTag.Buffer* result = (ObjectTag.Buffer*)(*(long*)array - 16L);
		return result;
	}

	internal unsafe static void ConstructIntArray(int* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedMk(MarkerKey* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns the element data address, which is the handle's first 8 bytes, as a point array. No
	/// index, bounds or sharing step runs before it.
	/// </summary>
	internal unsafe static OdGePoint3d* GetPoint3dPointer(MarkerKey* array)
	{
		OdGePoint3d* result = (OdGePoint3d*)(*(long*)array);
		return result;
	}

	/// <summary>
	/// Identical to GetPoint3dPointer.
	/// </summary>
	internal unsafe static OdGePoint3d* GetPoint3dPointerSecond(MarkerKey* array)
	{
		OdGePoint3d* result = (OdGePoint3d*)(*(long*)array);
		return result;
	}

	/// <summary>
	/// These fixed-result predicates return their bool marshalled as one byte (U1). The other
	/// ReturnFalse and ReturnTrue variants differ only in name and constant.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalse()
	{
		return false;
	}

	internal unsafe static void ConstructGiMapperArray(OdGiMapper* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseB()
	{
		return false;
	}

	internal unsafe static void ConstructByteArray(byte* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseC()
	{
		return false;
	}

	internal unsafe static void ConstructLongArray(long* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseD()
	{
		return false;
	}

	internal unsafe static void ConstructUShortArray(ushort* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrue()
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueB()
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueC()
	{
		return true;
	}

	/// <summary>
	/// The body is empty, so the vector memory passed in keeps whatever bytes it already had.
	/// </summary>
	internal unsafe static void ConstructVector3dArray(OdGeVector3d* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedMi(FontHandle* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static void ConstructInt64Array(long* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueD()
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueE()
	{
		return true;
	}

	/// <summary>
	/// The Destroy helpers for plain element types have empty bodies, so destroying an element
	/// neither changes its bytes nor frees anything.
	/// </summary>
	internal unsafe static void DestroyGiMapper(OdGiMapper* pObject)
	{
	}

	internal unsafe static void DestroyByte(byte* pObject)
	{
	}

	internal unsafe static void DestroyLong(long* pObject)
	{
	}

	internal unsafe static void DestroyUShort(ushort* pObject)
	{
	}

	/// <summary>
	/// Copies one 4-byte unsigned value with memmove.
	/// </summary>
	internal unsafe static void CopyUIntValue(uint* pElement, uint* value)
	{
		memmove(pElement, value, 4ul);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueF()
	{
		return true;
	}

	internal unsafe static void CopyLongValue(long* pElement, long* value)
	{
		// Copies one 8-byte value with memmove.
		memmove(pElement, value, 8ul);
	}

	/// <summary>
	/// Returns its argument unchanged. Each Forward helper in this class does the same for its own
	/// pointer type.
	/// </summary>
	internal unsafe static OdGiMapper* ForwardGiMapperPointer(OdGiMapper* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* ForwardBytePointer(byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static long* ForwardLongPointer(long* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ushort* ForwardUShortPointer(ushort* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdCmTransparency* ForwardTransparencyPointer(OdCmTransparency* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The new length is len plus delta, and delta is cast to uint before the addition. For
	/// example, len 5 and delta -2 wrap to 3, while len 1 and delta -2 wrap to 4294967295. That
	/// result and true are passed to acza.
	/// </summary>
	internal unsafe static void ResizeAvyBuffer(AvatarSlot* array, uint logicalLength, uint len, int delta)
	{
		acza(array, len + (uint)delta, true);
	}

	internal unsafe static OdCmEntityColor* ForwardEntityColorPointer(OdCmEntityColor* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same length arithmetic as ResizeAvyBuffer, but the result goes to aczd.
	/// </summary>
	internal unsafe static void ResizeAnuBuffer(AudioNode* array, uint logicalLength, uint len, int delta)
	{
		aczd(array, len + (uint)delta, true);
	}

	internal unsafe static OdGeVector3d* ForwardVector3dPointer(OdGeVector3d* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same length arithmetic as ResizeAvyBuffer, but the result goes to aczi.
	/// </summary>
	internal unsafe static void ResizeAwpBuffer(ObjectTag* array, uint logicalLength, uint len, int delta)
	{
		aczi(array, len + (uint)delta, true);
	}

	internal unsafe static uint* ForwardUIntPointer(uint* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes pObject's address into the holder's first 8 bytes without reading what was there
	/// before. It returns the holder so the call can be chained.
	/// </summary>
	internal unsafe static MgViewportGeometrySlot* SetAwbFromMgViewport(MgViewportGeometrySlot* holder, Teigha.GraphicsInterface.OdMgViewportGeometry* pObject, OdRxObjMod mod)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	/// <summary>
	/// Hands p to odrxFree. Every FreeRawMemory variant in this class does the same.
	/// </summary>
	internal unsafe static void FreeRawMemory2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRawMemoryB(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Stores the raw implementation address in the same way as SetAwbFromMgViewport.
	/// </summary>
	internal unsafe static PolylineImplSlot* SetAwfFromPolylineImpl(PolylineImplSlot* holder, Teigha.GraphicsInterface.OdGiPolylineImplForDbPolyline* pObject, OdRxObjMod mod)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	/// <summary>
	/// Empty body, so the elements' memory is left as it is and nothing is freed.
	/// </summary>
	internal unsafe static void DestroyTransparencyArray(OdCmTransparency* pDestination, uint numElements)
	{
	}

	internal unsafe static void DestroyEntityColorArray(OdCmEntityColor* pDestination, uint numElements)
	{
	}

	internal unsafe static void DestroyIntArray(int* pDestination, uint numElements)
	{
	}

	/// <summary>
	/// Copies the 8-byte value only when the destination is non-null. The source pointer must be
	/// readable.
	/// </summary>
	internal unsafe static void AssignLongIfNotNull(long* pElement, long* value)
	{
		if (pElement != null)
		{
			*pElement = *value;
		}
	}

	internal unsafe static void AssignUShortIfNotNullB(ushort* pElement, ushort* value)
	{
		if (pElement != null)
		{
			*pElement = *value;
		}
	}

	/// <summary>
	/// Casts the handle to the polyline implementation type and passes it to acld.
	/// </summary>
	internal unsafe static void ReleasePolylineImplAwe(awe* polylineImpl)
	{
		acld((Teigha.GraphicsInterface.OdGiPolylineImplForDbPolyline*)polylineImpl);
	}

	internal unsafe static void FreeRawMemoryC(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRawMemoryD(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the GCHandle stored in the slot, then zeroes the slot so the freed handle value is not
	/// left behind. Call it once per handle, after the last GetGeometryFromHandle on that slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(GeometrySlot* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)slot);
		handle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle with a null target and writes its value into the slot.
	/// GetGeometryFromHandle therefore returns null until a target is set, and the handle stays
	/// allocated until FreeGcHandle runs.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static GeometrySlot* AllocGcHandleNull(GeometrySlot* slot)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(long*)slot = (long)handle.ToPointer();
		return slot;
	}

	/// <summary>
	/// Reads the visual style address from the holder's first 8 bytes.
	/// </summary>
	internal unsafe static OdGiVisualStyle* GetVisualStylePointer(NativeBlock055* holder)
	{
		OdGiVisualStyle* result = (OdGiVisualStyle*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Zeroes the holder before calling adaq with the raw address read from pObject. This way adaq
	/// starts from an empty holder rather than from whatever bytes the memory held.
	/// </summary>
	internal unsafe static NativeBlock055* SetVisualStyleFromRxPointer(NativeBlock055* holder, OdRxObjectPtr* pObject)
	{
		*(long*)holder = 0L;
		adaq(holder, *(long*)pObject);
		return holder;
	}

	/// <summary>
	/// Casts the world draw to OdRxObject and passes it to amdk. ReleaseWorldGeometry follows the
	/// same path.
	/// </summary>
	internal unsafe static void ReleaseWorldDraw(OdGiWorldDraw* worldDraw)
	{
		amdk((OdRxObject*)worldDraw);
	}

	internal unsafe static Teigha.GraphicsInterface.OdMgWorldDraw* GetMgWorldDrawPointer(axe* holder)
	{
		Teigha.GraphicsInterface.OdMgWorldDraw* result = (Teigha.GraphicsInterface.OdMgWorldDraw*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGiViewportTraits* GetViewportTraitsPointer(NativeBlock054* holder)
	{
		OdGiViewportTraits* result = (OdGiViewportTraits*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Follows the same zero-then-adak order as SetVisualStyleFromRxPointer, here for viewport
	/// traits.
	/// </summary>
	internal unsafe static NativeBlock054* SetViewportTraitsFromRxPointer(NativeBlock054* holder, OdRxObjectPtr* pObject)
	{
		*(long*)holder = 0L;
		adak(holder, *(long*)pObject);
		return holder;
	}

	internal unsafe static OdGiWorldGeometry* GetWorldGeometryPointer(NativeBlock060* holder)
	{
		OdGiWorldGeometry* result = (OdGiWorldGeometry*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Writes pObject's address into the holder as is and returns the holder.
	/// </summary>
	internal unsafe static NativeBlock060* SetWorldGeometryFromMapper(NativeBlock060* holder, OdGiWorldGeometry* pObject, OdRxObjMod mod)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	internal unsafe static axe* SetMgWorldDrawFromMapper(axe* holder, Teigha.GraphicsInterface.OdMgWorldDraw* pObject, OdRxObjMod mod)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	internal unsafe static void FreeRawMemoryE(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRawMemoryF(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Empty body, so the object is neither torn down nor freed here. ReleaseWorldGeometry is the
	/// helper that calls amdk.
	/// </summary>
	internal unsafe static void DestroyWorldGeometry(OdGiWorldGeometry* worldGeometry)
	{
	}

	internal unsafe static void ReleaseWorldGeometry(OdGiWorldGeometry* worldGeometry)
	{
		amdk((OdRxObject*)worldGeometry);
	}

	internal unsafe static Teigha.GraphicsInterface.OdMgWorldGeometry* GetMgWorldGeometryPointer(axh* holder)
	{
		Teigha.GraphicsInterface.OdMgWorldGeometry* result = (Teigha.GraphicsInterface.OdMgWorldGeometry*)(*(long*)holder);
		return result;
	}

	internal unsafe static void InitializeAxjView(Teigha.GraphicsInterface.NativeTraitsBlock* traits, AnnotationSet* curves)
	{
	}

	internal unsafe static axh* SetMgWorldGeometryFromPointer(axh* holder, Teigha.GraphicsInterface.OdMgWorldGeometry* pObject, OdRxObjMod mod)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	internal unsafe static void FreeRawMemoryG(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRawMemoryH(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Calls adfb with the index and actm on the array, then returns data + index * 24. For
	/// example, index 3 gives data + 72. The product index * 24ul is computed in 64 bits, so a
	/// large uint index does not wrap before it is added.
	/// </summary>
	internal unsafe static OdGeVector3d* GetVector3dAtIndex(NativeHandle* array, uint index)
	{
		adfb(array, index);
		actm(array);
		OdGeVector3d* result = (OdGeVector3d*)((long)(index * 24ul) + *(long*)array);
		return result;
	}

	internal unsafe static OdGeAugPolyline3d* GetAugPolyline3dPointer(axm* holder)
	{
		OdGeAugPolyline3d* result = (OdGeAugPolyline3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGePolyline3d* GetPolyline3dPointer(NativeHandle29* holder)
	{
		OdGePolyline3d* result = (OdGePolyline3d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Runs angf on the entity as a 3d entity, then frees memory only if bit 1 of flags is set.
	/// With bit 4 clear the memory goes to odrxFree; with bit 4 set it goes to delete with size 8.
	/// So flags 1 use odrxFree, flags 5 use delete, and flags 0 or 4 free nothing. The pointer is
	/// returned in every case, even after freeing, so callers must not use it after a freeing call.
	/// </summary>
	internal unsafe static void* DeleteAugPolyline3d(OdGeAugPolyline3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	/// <summary>
	/// Runs the teardown only and frees no memory. The Release helpers for 3d entities use angf,
	/// while those for 2d entities use amvs.
	/// </summary>
	internal unsafe static void ReleaseAugPolyline3d(OdGeAugPolyline3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void ReleasePolyline3d(OdGePolyline3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void ReleaseSplineEnt3d(OdGeSplineEnt3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeBoundBlock2d* GetBoundBlock2dPointer(axp* holder)
	{
		OdGeBoundBlock2d* result = (OdGeBoundBlock2d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Follows the same flag rules as DeleteAugPolyline3d, but the teardown call is amvs because
	/// this is a 2d entity.
	/// </summary>
	internal unsafe static void* DeleteBoundBlock2d(OdGeBoundBlock2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseBoundBlock2d(OdGeBoundBlock2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static OdGeBoundBlock3d* GetBoundBlock3dPointer(axr* holder)
	{
		OdGeBoundBlock3d* result = (OdGeBoundBlock3d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Uses the 3d teardown with the same flag rules as DeleteAugPolyline3d.
	/// </summary>
	internal unsafe static void* DeleteBoundBlock3d(OdGeBoundBlock3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	/// <summary>
	/// Uses the 3d teardown with the same flag rules as DeleteAugPolyline3d.
	/// </summary>
	internal unsafe static void* DeleteBoundedPlane(OdGeBoundedPlane* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseBoundedPlane(OdGeBoundedPlane* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeClipBoundary2d* GetClipBoundary2dPointer(axu* holder)
	{
		OdGeClipBoundary2d* result = (OdGeClipBoundary2d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Uses the 2d teardown with the same flag rules as DeleteBoundBlock2d.
	/// </summary>
	internal unsafe static void* DeleteClipBoundary2d(OdGeClipBoundary2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseClipBoundary2d(OdGeClipBoundary2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	/// <summary>
	/// Same shared-buffer test, applied to a StreamCursor array.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAjj(StreamCursor* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static void DestroyIntArrayB(int* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueG()
	{
		return true;
	}

	/// <summary>
	/// Passes this array's buffer header (data address minus 16) to adih.
	/// </summary>
	internal unsafe static void ReleaseAxyBuffer(AxisYield* array)
	{
		adih((AxisYield.Buffer*)(*(long*)array - 16L));
	}

	/// <summary>
	/// Calls adio with the index and adip on the array, then returns data + index * 16. Elements
	/// are 16 bytes, so index 2 is at data + 32.
	/// </summary>
	internal unsafe static nx* GetElementAtIndexAxy(AxisYield* array, uint index)
	{
		adio(array, index);
		adip(array);
		nx* result = (nx*)((long)(index * 16ul) + *(long*)array);
		return result;
	}

	/// <summary>
	/// Returns the same address as GetElementAtIndexAxy, but only adio runs; the adip call is left
	/// out.
	/// </summary>
	internal unsafe static nx* GetElementAtIndexAxyRaw(AxisYield* array, uint index)
	{
		adio(array, index);
		nx* result = (nx*)((long)(index * 16ul) + *(long*)array);
		return result;
	}

	/// <summary>
	/// Uses the 2d teardown with the flag rules described at DeleteAugPolyline3d.
	/// </summary>
	internal unsafe static void* DeleteCurve2d(OdGeCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static OdGeCompositeCurve2d* GetCompositeCurve2dPointer(axw* holder)
	{
		OdGeCompositeCurve2d* result = (OdGeCompositeCurve2d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Same minus-16 header layout, here for AxisYield arrays.
	/// </summary>
	internal unsafe static AxisYield.Buffer* GetAxyBufferHeader(AxisYield* array)
	{
		AxisYield.Buffer* result = (AxisYield.Buffer*)(*(long*)array - 16L);
		return result;
	}

	internal unsafe static void* DeleteCompositeCurve2d(OdGeCompositeCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseCompositeCurve2d(OdGeCompositeCurve2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	/// <summary>
	/// Same shared-buffer test, here for AxisYield arrays.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAxy(AxisYield* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseE()
	{
		return false;
	}

	/// <summary>
	/// Passes the element to adir without freeing its memory.
	/// </summary>
	internal unsafe static void ReleaseNx(nx* pObject)
	{
		adir(pObject);
	}

	/// <summary>
	/// Runs adir, then deletes the 16-byte element only when bit 1 of flags is set. Unlike the
	/// entity helpers, there is no bit-4 choice. The element is returned either way.
	/// </summary>
	internal unsafe static void* DeleteNx(nx* element, uint flags)
	{
		adir(element);
		if ((flags & 1u) != 0u)
		{
			delete(element, 16ul);
		}
		return element;
	}

	internal unsafe static NativeObjectBase* CreateNativeObjectFromNx(nx* ptr)
	{
		NativeRecord32* memory = (NativeRecord32*)@new(32ul);
		bool constructed = false;
		NativeRecord32* created;
		try
		{
			created = (memory != null) ? adjn(memory, ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(memory, 32ul);
			}
		}
		return (NativeObjectBase*)created;
	}

	internal unsafe static nx* ForwardNxPointer(nx* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes this array's buffer header (data address minus 16) to adke.
	/// </summary>
	internal unsafe static void ReleaseMjElements(MetaJournal* array)
	{
		adke((MetaJournal.Buffer*)(*(long*)array - 16L));
	}

	/// <summary>
	/// Only adkp runs before the address is computed. Elements are 16 bytes, so index 4 is at data
	/// + 64.
	/// </summary>
	internal unsafe static mt* GetMtAtIndex(MetaJournal* array, uint index)
	{
		adkp(array, index);
		mt* result = (mt*)((long)(index * 16ul) + *(long*)array);
		return result;
	}

	internal unsafe static void ReleaseBufferMj(MetaJournal.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	internal unsafe static MetaJournal.Buffer* GetBufferHeaderMj(MetaJournal* array)
	{
		MetaJournal.Buffer* result = (MetaJournal.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// Same shared-buffer test, here for MetaJournal arrays.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedMj(MetaJournal* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Uses the 3d teardown with the same flag rules as the other 3d Delete helpers.
	/// </summary>
	internal unsafe static void* DeleteCompositeCurve3d(OdGeCompositeCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	/// <summary>
	/// Uses the 3d teardown with the same flag rules as the other 3d Delete helpers.
	/// </summary>
	internal unsafe static void* DeleteCurve3d(OdGeCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseCompositeCurve3d(OdGeCompositeCurve3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseF()
	{
		return false;
	}

	/// <summary>
	/// Passes the element to adku without freeing its memory.
	/// </summary>
	internal unsafe static void ReleaseMt(mt* pObject)
	{
		adku(pObject);
	}

	/// <summary>
	/// Follows the same pattern as DeleteNx but uses adku: the 16-byte element is deleted only when
	/// bit 1 of flags is set.
	/// </summary>
	internal unsafe static void* DeleteMt(mt* element, uint flags)
	{
		adku(element);
		if ((flags & 1u) != 0u)
		{
			delete(element, 16ul);
		}
		return element;
	}

	/// <summary>
	/// Follows the same guarded allocation as CreateNativeObjectFromNx, building a NativeRecord33
	/// with adln. The 32 bytes are deleted only if adln throws.
	/// </summary>
	internal unsafe static NativeObjectBase* CreateNativeObjectFromMt(mt* ptr)
	{
		NativeRecord33* memory = (NativeRecord33*)@new(32ul);
		bool constructed = false;
		NativeRecord33* created;
		try
		{
			created = (memory != null) ? adln(memory, ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(memory, 32ul);
			}
		}
		return (NativeObjectBase*)created;
	}

	internal unsafe static mt* ForwardMtPointer(mt* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdGeCompositeCurve3d* GetCompositeCurve3dPointer(aya* holder)
	{
		OdGeCompositeCurve3d* result = (OdGeCompositeCurve3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeCone* GetConePointer(ayd* holder)
	{
		OdGeCone* result = (OdGeCone*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Uses the 3d teardown with the same flag rules as the other 3d Delete helpers.
	/// </summary>
	internal unsafe static void* DeleteCone(OdGeCone* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseCone(OdGeCone* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	/// <summary>
	/// Passes this array's buffer header (data address minus 16) to admm.
	/// </summary>
	internal unsafe static void ReleaseAwoElements(AwaitOrder* array)
	{
		admm((AwaitOrder.Buffer*)(*(long*)array - 16L));
	}

	internal unsafe static void ReleaseBufferAwo(AwaitOrder.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	internal unsafe static OdGeCubicSplineCurve2d* GetCubicSplineCurve2dPointer(ayf* holder)
	{
		OdGeCubicSplineCurve2d* result = (OdGeCubicSplineCurve2d*)(*(long*)holder);
		return result;
	}

	internal unsafe static AwaitOrder.Buffer* GetBufferHeaderAwo(AwaitOrder* array)
	{
		AwaitOrder.Buffer* result = (AwaitOrder.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// Uses the 2d teardown with the same flag rules as the other 2d Delete helpers.
	/// </summary>
	internal unsafe static void* DeleteCubicSplineCurve2d(OdGeCubicSplineCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseCubicSplineCurve2d(OdGeCubicSplineCurve2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void ReleaseSplineEnt2d(OdGeSplineEnt2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	/// <summary>
	/// Same shared-buffer test, here for AwaitOrder arrays.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAwo(AwaitOrder* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static void DestroyVector2dArray(OdGeVector2d* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseG()
	{
		return false;
	}

	internal unsafe static void DestroyVector2d(OdGeVector2d* pObject)
	{
	}

	internal unsafe static OdGeVector2d* ForwardVector2dPointer(OdGeVector2d* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdGeCubicSplineCurve3d* GetCubicSplineCurve3dPointer(ayh* holder)
	{
		OdGeCubicSplineCurve3d* result = (OdGeCubicSplineCurve3d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Uses the 3d teardown with the same flag rules as the other 3d Delete helpers.
	/// </summary>
	internal unsafe static void* DeleteCubicSplineCurve3d(OdGeCubicSplineCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseCubicSplineCurve3d(OdGeCubicSplineCurve3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void ReleaseLine2d(OdGeLine2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	/// <summary>
	/// Calls adpm with the index and aaqo on the array first. Elements are 8-byte doubles, so index
	/// 5 is at data + 40.
	/// </summary>
	internal unsafe static double* GetDoubleAtIndex(NodeSlot* array, uint index)
	{
		adpm(array, index);
		aaqo(array);
		double* result = (double*)((long)(index * 8ul) + *(long*)array);
		return result;
	}

	internal unsafe static void ReleaseBufferAxy(AxisYield.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	internal unsafe static OdGePointOnCurve2d* GetPointOnCurve2dPointer(NativeHandle25* holder)
	{
		OdGePointOnCurve2d* result = (OdGePointOnCurve2d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGePointEnt2d* GetPointEnt2dPointer(NativeHandle23* holder)
	{
		OdGePointEnt2d* result = (OdGePointEnt2d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeOffsetCurve2d* GetOffsetCurve2dPointer(NativeHandle18* holder)
	{
		OdGeOffsetCurve2d* result = (OdGeOffsetCurve2d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeEllipArc2d* GetEllipArc2dPointer(ayl* holder)
	{
		OdGeEllipArc2d* result = (OdGeEllipArc2d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeExternalCurve2d* GetExternalCurve2dPointer(NativeHandle06* holder)
	{
		OdGeExternalCurve2d* result = (OdGeExternalCurve2d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Uses the 2d teardown with the same flag rules as the other 2d Delete helpers.
	/// </summary>
	internal unsafe static void* DeletePointOnCurve2d(OdGePointOnCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	/// <summary>
	/// Uses the 2d teardown with the same flag rules as the other 2d Delete helpers.
	/// </summary>
	internal unsafe static void* DeleteLine2d(OdGeLine2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	/// <summary>
	/// The base form of the 2d pattern: amvs receives the entity directly without a cast.
	/// </summary>
	internal unsafe static void* DeleteEntity2d(OdGeEntity2d* entity, uint flags)
	{
		amvs(entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	internal unsafe static void ReleasePointOnCurve2d(OdGePointOnCurve2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void ReleasePointEnt2d(OdGePointEnt2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	/// <summary>
	/// Delegates to adqy with the index and a pointer to the curve pointer to store, and returns
	/// whatever adqy returns.
	/// </summary>
	internal unsafe static AnnotationSet* SetCurve2dAtIndex(AnnotationSet* array, uint index, OdGeCurve2d** val)
	{
		AnnotationSet* result = adqy(array, index, val);
		return result;
	}

	/// <summary>
	/// Copies the source's data address into array, then passes that buffer's header (address minus
	/// 16) to amdh, the same call the ReleaseBuffer helpers make. Afterwards both handles point to
	/// one buffer. Any address array held before is overwritten without being read.
	/// </summary>
	[SpecialName]
	internal unsafe static AnnotationSet* CopyAnsHandle(AnnotationSet* array, AnnotationSet* source)
	{
		long num = *(long*)source;
		*(long*)array = num;
		amdh((OdRefCounter*)(num - 16L));
		return array;
	}

	/// <summary>
	/// Calls adrc with the index and adrd on the array, then returns data + index * 8, because each
	/// element is a curve pointer. For example, index 2 gives data + 16.
	/// </summary>
	internal unsafe static OdGeCurve2d** GetCurve2dPointerAtIndex(AnnotationSet* array, uint index)
	{
		adrc(array, index);
		adrd(array);
		OdGeCurve2d** result = (OdGeCurve2d**)((long)(index * 8ul) + *(long*)array);
		return result;
	}

	internal unsafe static void ReleaseBufferAns(AnnotationSet.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	internal unsafe static AnnotationSet.Buffer* GetBufferHeaderAns(AnnotationSet* array)
	{
		AnnotationSet.Buffer* result = (AnnotationSet.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// Returns the start of the curve pointer storage, taken from the handle's first 8 bytes.
	/// </summary>
	internal unsafe static OdGeCurve2d** GetCurve2dPointerArray(AnnotationSet* array)
	{
		OdGeCurve2d** result = (OdGeCurve2d**)(*(long*)array);
		return result;
	}

	internal unsafe static void DestroyCurve2dPointerArray(OdGeCurve2d** objects, uint numObjects)
	{
	}

	/// <summary>
	/// Moves numElements pointers as numElements * 8 bytes, and the product is computed in 64 bits.
	/// For example, 3 elements move 24 bytes. memmove allows the source and destination ranges to
	/// overlap.
	/// </summary>
	internal unsafe static void CopyCurve2dPointers(OdGeCurve2d** pDestination, OdGeCurve2d** pSource, uint numElements)
	{
		memmove(pDestination, pSource, numElements * 8ul);
	}

	/// <summary>
	/// Same shared-buffer test, here for AnnotationSet arrays.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAns(AnnotationSet* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Copies a single 8-byte curve pointer. Only the pointer is copied, not the curve it refers
	/// to.
	/// </summary>
	internal unsafe static void CopyCurve2dPointer(OdGeCurve2d** pElement, OdGeCurve2d** value)
	{
		memmove(pElement, value, 8ul);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueH()
	{
		return true;
	}

	internal unsafe static OdGeCurve2d** ForwardCurve2dPointerArray(OdGeCurve2d** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same len + delta arithmetic as ResizeAvyBuffer, with the result passed to adrx.
	/// </summary>
	internal unsafe static void ResizeAnsBuffer(AnnotationSet* array, uint logicalLength, uint len, int delta)
	{
		adrx(array, len + (uint)delta, true);
	}

	internal unsafe static void DestroyCurve2dPointerArrayB(OdGeCurve2d** pDestination, uint numElements)
	{
	}

	/// <summary>
	/// The base form of the 3d pattern: angf receives the entity directly, and then the bit 1 and
	/// bit 4 flag rules decide how memory is freed.
	/// </summary>
	internal unsafe static void* DeleteEntity3d(OdGeEntity3d* entity, uint flags)
	{
		angf(entity);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				odrxFree(entity);
			}
			else
			{
				delete(entity, 8ul);
			}
		}
		return entity;
	}

	/// <summary>
	/// Returns the same address as GetMtAtIndex, with adsx called after adkp. For example, index 1
	/// is at data + 16.
	/// </summary>
	internal unsafe static mt* GetMtAtIndexRaw(MetaJournal* array, uint index)
	{
		adkp(array, index);
		adsx(array);
		mt* result = (mt*)((long)(index * 16ul) + *(long*)array);
		return result;
	}

	internal unsafe static OdGeSurfaceCurve2dTo3d* GetSurfaceCurve2dTo3dPointer(NativeHandle39* holder)
	{
		OdGeSurfaceCurve2dTo3d* result = (OdGeSurfaceCurve2dTo3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeOffsetCurve3d* GetOffsetCurve3dPointer(NativeHandle19* holder)
	{
		OdGeOffsetCurve3d* result = (OdGeOffsetCurve3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeEllipArc3d* GetEllipArc3dPointer(aza* holder)
	{
		OdGeEllipArc3d* result = (OdGeEllipArc3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGePointOnCurve3d* GetPointOnCurve3dPointer(NativeHandle26* holder)
	{
		OdGePointOnCurve3d* result = (OdGePointOnCurve3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGePointEnt3d* GetPointEnt3dPointer(NativeHandle24* holder)
	{
		OdGePointEnt3d* result = (OdGePointEnt3d*)(*(long*)holder);
		return result;
	}

	internal unsafe static OdGeExternalCurve3d* GetExternalCurve3dPointer(NativeHandle07* holder)
	{
		OdGeExternalCurve3d* result = (OdGeExternalCurve3d*)(*(long*)holder);
		return result;
	}

	/// <summary>
	/// Delegates to adua with the index and the curve pointer's address, and returns what adua
	/// returns.
	/// </summary>
	internal unsafe static AzimuthGrid* SetCurve3dAtIndex(AzimuthGrid* array, uint index, OdGeCurve3d** val)
	{
		AzimuthGrid* result = adua(array, index, val);
		return result;
	}

	/// <summary>
	/// This is the 3d counterpart of GetCurve2dPointerAtIndex: adue and aduf run, then data + index
	/// * 8 is returned.
	/// </summary>
	internal unsafe static OdGeCurve3d** GetCurve3dPointerAtIndex(AzimuthGrid* array, uint index)
	{
		adue(array, index);
		aduf(array);
		OdGeCurve3d** result = (OdGeCurve3d**)((long)(index * 8ul) + *(long*)array);
		return result;
	}

	internal unsafe static void ReleaseBufferAzg(AzimuthGrid.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	/// <summary>
	/// Same minus-16 header layout, here for AzimuthGrid arrays.
	/// </summary>
	internal unsafe static AzimuthGrid.Buffer* GetBufferHeaderAzg(AzimuthGrid* array)
	{
		AzimuthGrid.Buffer* result = (AzimuthGrid.Buffer*)(*(long*)array - 16L);
		return result;
	}

	/// <summary>
	/// Returns the start of the 3d curve pointer storage, taken from the handle's first 8 bytes.
	/// </summary>
	internal unsafe static OdGeCurve3d** GetCurve3dPointerArray(AzimuthGrid* array)
	{
		OdGeCurve3d** result = (OdGeCurve3d**)(*(long*)array);
		return result;
	}

	internal unsafe static void DestroyCurve3dPointerArray(OdGeCurve3d** objects, uint numObjects)
	{
	}

	/// <summary>
	/// Moves numElements * 8 bytes, computed in 64 bits, in the same way as CopyCurve2dPointers.
	/// </summary>
	internal unsafe static void CopyCurve3dPointers(OdGeCurve3d** pDestination, OdGeCurve3d** pSource, uint numElements)
	{
		memmove(pDestination, pSource, numElements * 8ul);
	}

	/// <summary>
	/// Same shared-buffer test, here for AzimuthGrid arrays.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferSharedAzg(AzimuthGrid* array)
	{
		int num = ((amdg((OdRefCounter*)(*(long*)array - 16L)) > 1) ? 1 : 0);
		return (byte)num != 0;
	}

	internal unsafe static void CopyCurve3dPointer(OdGeCurve3d** pElement, OdGeCurve3d** value)
	{
		memmove(pElement, value, 8ul);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueI()
	{
		return true;
	}

	internal unsafe static OdGeCurve3d** ForwardCurve3dPointerArray(OdGeCurve3d** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same len + delta arithmetic as ResizeAvyBuffer, with the result passed to aduz.
	/// </summary>
	internal unsafe static void ResizeAzgBuffer(AzimuthGrid* array, uint logicalLength, uint len, int delta)
	{
		aduz(array, len + (uint)delta, true);
	}

	internal unsafe static void DestroyCurve3dPointerArrayB(OdGeCurve3d** pDestination, uint numElements)
	{
	}

	/// <summary>
	/// Runs the angf teardown only. Neither the position nor the point entity helpers below free
	/// memory here.
	/// </summary>
	internal unsafe static void ReleasePosition3d(OdGePosition3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void ReleasePointEnt3d(OdGePointEnt3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}
}
