/*
 * Gives the graphics-interface wrappers direct access to native memory by reading and writing the
 * first field of native structures through raw pointers. GCHandle slots follow a fixed life cycle:
 * Alloc* stores a new handle with a null target, Set* replaces the target, Get* reads it back and
 * Free* releases the handle and zeroes the slot. Pointer slots are read and overwritten directly.
 * Smart-pointer slots are zeroed and then filled by a helper from the source's pointer. Array
 * headers hold a data pointer whose buffer header lies 16 bytes before the first element. Release*
 * and Free* methods forward to native helpers.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

internal partial class Module1
{
	/// <summary>
	/// Casts the handle to SizedRecord72 and forwards it to abqy; ReleaseMgDrawableOverrule below
	/// makes the same call for its own type.
	/// </summary>
	internal unsafe static void ReleaseDrawableOverrule(DrawableOverruleHandle* a)
	{
		abqy((SizedRecord72*)a);
	}

	internal unsafe static void ReleaseMgDrawableOverrule(MgDrawableOverrule* a)
	{
		abqy((SizedRecord72*)a);
	}

	/// <summary>
	/// Forwards through an OdRxOverrule cast to aone, not to abqy as the two methods above do.
	/// </summary>
	internal unsafe static void ReleaseGiDrawableOverrule(OdGiDrawableOverrule* a)
	{
		aone((OdRxOverrule*)a);
	}

	/// <summary>
	/// Passes the block straight to odrxFree; the other FreeNative* methods in this class have the
	/// same body and differ only in name.
	/// </summary>
	internal unsafe static void FreeNativeMemory(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGCHandle(DrawableOverruleHandle2* a)
	{
		// The slot's first 8 bytes hold the IntPtr form of a GCHandle. Converting a zero IntPtr to
		// GCHandle throws InvalidOperationException, so this fails on a slot that was never
		// allocated or was already freed.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		// After Free the old IntPtr no longer names a valid handle, so the next line zeroes the
		// slot to mark it empty.
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static DrawableOverruleHandle2* AllocGCHandle(DrawableOverruleHandle2* a)
	{
		// Alloc(null) creates a normal handle with no target yet; SetDrawableTraits fills it
		// later. The handle stays allocated until FreeGCHandle runs, so every Alloc needs a
		// matching Free.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (nint)(void*)intPtr;
		return a;
	}

	internal unsafe static OdMgDrawableTraits* GetMgDrawableTraits(MgDrawableTraitsSlot* a)
	{
		// Reads the first 8 bytes as the native traits pointer; a zeroed slot yields null.
		return (OdMgDrawableTraits*)(*(long*)a);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableTraitsSlot* SetDrawableTraits(DrawableTraitsSlot* a, DrawableTraits t)
	{
		// The handle value in the slot stays the same and only its target changes, so native code
		// holding the same IntPtr sees the new object. The previous target is no longer rooted by
		// this handle.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	/// <summary>
	/// The OdRxObjMod argument is ignored; the pointer is written over the slot's old value and no
	/// other call is made on either object.
	/// </summary>
	internal unsafe static MgDrawableTraitsSlot* SetMgDrawableTraits(MgDrawableTraitsSlot* a, OdMgDrawableTraits* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static void FreeNativeBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseGiDrawableTraits(OdGiDrawableTraits* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void FreeNativeHandleBlock(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDrawableTraitsHandle(DrawableTraitsSlot* a)
	{
		// Same life cycle as FreeGCHandle: throws InvalidOperationException on a zero slot and
		// zeroes the slot once the handle is freed.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static DrawableTraitsSlot* AllocDrawableTraitsHandle(DrawableTraitsSlot* a)
	{
		// Pairs with FreeDrawableTraitsHandle; until SetDrawableTraits runs, the handle's target
		// is null.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (nint)(void*)intPtr;
		return a;
	}

	internal unsafe static OdGiFaceStyle* GetGiFaceStyle(NativeBlock134* a)
	{
		return (OdGiFaceStyle*)(*(long*)a);
	}

	/// <summary>
	/// Zeroes the slot first so absi starts from an empty slot, whatever bytes were there, then
	/// hands it the pointer read from the source smart pointer.
	/// </summary>
	internal unsafe static NativeBlock134* SetGiFaceStyle(NativeBlock134* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		// Only the source's first 8 bytes are passed, so the source smart pointer itself is left
		// unchanged by this method.
		absi(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdGiGenericTexture* GetGiGenericTexture(NativeBlock1352* a)
	{
		return (OdGiGenericTexture*)(*(long*)a);
	}

	/// <summary>
	/// Same zero-then-assign sequence as SetGiFaceStyle, using absu for the generic texture slot.
	/// </summary>
	internal unsafe static NativeBlock1352* SetGiGenericTexture(NativeBlock1352* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		absu(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdGiProceduralTexture* GetGiProceduralTexture(NativeBlock026* a)
	{
		return (OdGiProceduralTexture*)(*(long*)a);
	}

	internal unsafe static NativeBlock026* SetGiProceduralTexture(NativeBlock026* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		absw(a, *(long*)pObject);
		return a;
	}

	/// <summary>
	/// Reads the slot that SetGiVariant fills further down through acds.
	/// </summary>
	internal unsafe static OdGiVariant* GetGiVariant2(NativeBlock050* a)
	{
		return (OdGiVariant*)(*(long*)a);
	}

	internal unsafe static OdGiGradientBackgroundTraits* GetGradientBackgroundTraits(NativeBlock137* a)
	{
		return (OdGiGradientBackgroundTraits*)(*(long*)a);
	}

	/// <summary>
	/// Same zero-then-assign sequence, with abtc as the assigning helper.
	/// </summary>
	internal unsafe static NativeBlock137* SetGradientBackgroundTraits(NativeBlock137* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		abtc(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdGiGroundPlaneBackgroundTraits* GetGroundPlaneBackgroundTraits(NativeBlock139* a)
	{
		return (OdGiGroundPlaneBackgroundTraits*)(*(long*)a);
	}

	internal unsafe static NativeBlock139* SetGroundPlaneBackgroundTraits(NativeBlock139* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		abti(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdGiImageBackgroundTraits* GetImageBackgroundTraits(NativeBlock001* a)
	{
		return (OdGiImageBackgroundTraits*)(*(long*)a);
	}

	internal unsafe static NativeBlock001* SetImageBackgroundTraits(NativeBlock001* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		abto(a, *(long*)pObject);
		return a;
	}

	/// <summary>
	/// Returns the pointer held in the image's first field, which is read as the start of its BGRA
	/// pixel data.
	/// </summary>
	internal unsafe static OdGiPixelBGRA32* GetPixelBGRA32(OdGiImageBGRA32* a)
	{
		return (OdGiPixelBGRA32*)(*(long*)a);
	}

	/// <summary>
	/// Returns its argument unchanged, with no cast or call.
	/// </summary>
	internal unsafe static OdGiImageTexture* PassThroughImageTexture(OdGiImageTexture* a)
	{
		return a;
	}

	internal unsafe static void ReleaseImageTexture(OdGiImageTexture* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static OdGiImageFileTexture* GetImageFileTexture(NativeBlock002* a)
	{
		return (OdGiImageFileTexture*)(*(long*)a);
	}

	internal unsafe static NativeBlock002* SetImageFileTexture(NativeBlock002* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		abuh(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdGiImageTexture* GetImageTexture(NativeBlock003* a)
	{
		return (OdGiImageTexture*)(*(long*)a);
	}

	/// <summary>
	/// Unlike SetImageFileTexture, this stores the raw pointer directly with no helper call and
	/// ignores the OdRxObjMod argument.
	/// </summary>
	internal unsafe static NativeBlock003* SetImageTexture(NativeBlock003* a, OdGiImageTexture* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static void FreeNativeCache(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseImageOverrule(ImageOverruleSlot* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void FreeNativeArray(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Writes the enum as a 32-bit integer into the first 4 bytes of the attenuation record.
	/// </summary>
	internal unsafe static void SetLightAttenuationType(OdGiLightAttenuation* a, OdGiLightAttenuation.AttenuationType typ)
	{
		*(int*)a = (int)typ;
	}

	internal unsafe static OdGiLightAttenuation.AttenuationType GetLightAttenuationType(OdGiLightAttenuation* a)
	{
		// Reads the first 4 bytes back as the enum without a range check, so an int with no named
		// member still comes back as an enum value.
		return (OdGiLightAttenuation.AttenuationType)(*(int*)a);
	}

	internal unsafe static OdMgLightTraits* GetMgLightTraits(MgLightTraitsSlot* a)
	{
		return (OdMgLightTraits*)(*(long*)a);
	}

	[SecuritySafeCritical]
	internal unsafe static LightTraits GetLightTraits(LightTraitsSlot* a)
	{
		// Returns null if no target was set after AllocLightTraitsHandle; a zero slot makes the
		// conversion throw InvalidOperationException.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (LightTraits)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static LightTraitsSlot* SetLightTraits(LightTraitsSlot* a, LightTraits t)
	{
		// Keeps the handle value in the slot and only retargets it, as SetDrawableTraits does.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static MgLightTraitsSlot* SetMgLightTraits(MgLightTraitsSlot* a, OdMgLightTraits* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static void FreeNativeLightBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseGiLightTraits(OdGiLightTraits* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void FreeNativeLightHandle(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLightTraitsHandle(LightTraitsSlot* a)
	{
		// Throws on a zero slot; zeroes the slot after the handle is freed.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static LightTraitsSlot* AllocLightTraitsHandle(LightTraitsSlot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (nint)(void*)intPtr;
		return a;
	}

	/// <summary>
	/// Forwards to abwt and returns whatever header pointer abwt returns.
	/// </summary>
	internal unsafe static ArrayHeader* SetEdgeStyleLineType(ArrayHeader* a, uint index, OdGiEdgeStyle.LineType* val)
	{
		return abwt(a, index, val);
	}

	internal unsafe static OdGiEdgeStyle.LineType* GetEdgeStyleLineTypeAt(ArrayHeader* a, uint arrayIndex)
	{
		// abww is called with the index before the data pointer is read, so any change it makes to
		// the slot shows in the returned address.
		abww(a, arrayIndex);
		// Each LineType element is 4 bytes; for index 3 the result is the data pointer plus 12.
		return (OdGiEdgeStyle.LineType*)(*(long*)a + (long)(arrayIndex * 4uL));
	}

	internal unsafe static void ReleaseEdgeStyleBuffer(ArrayHeader.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEdgeStyleShared(ArrayHeader* a)
	{
		// The buffer header sits 16 bytes before the first element; the array counts as shared
		// when amdg on that header returns more than 1.
		return (byte)((amdg(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
	}

	internal unsafe static ArrayHeader.Buffer* GetEdgeStyleBuffer(ArrayHeader* a)
	{
		// For a data pointer of 0x1010 this returns 0x1000, the buffer header.
		return (ArrayHeader.Buffer*)(*(long*)a - 16L);
	}

	internal unsafe static OdGiEdgeStyle.LineType* GetEdgeStyleData(ArrayHeader* a)
	{
		return (OdGiEdgeStyle.LineType*)(*(long*)a);
	}

	internal unsafe static void DestroyLineTypes(OdGiEdgeStyle.LineType* objects, uint numObjects)
	{
	}

	internal unsafe static void CopyLineTypes(OdGiEdgeStyle.LineType* pDestination, OdGiEdgeStyle.LineType* pSource, uint numElements)
	{
		// memmove copies numElements * 4 bytes and stays correct for overlapping ranges; for 5
		// elements it moves 20 bytes.
		memmove(pDestination, pSource, numElements * 4uL);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrue2()
	{
		return true;
	}

	internal unsafe static void CopyLineType(OdGiEdgeStyle.LineType* pElement, OdGiEdgeStyle.LineType* value)
	{
		memmove(pElement, value, 4uL);
	}

	internal unsafe static void ResizeEdgeStyle(ArrayHeader* a, uint logicalLength, uint len, int d)
	{
		// logicalLength is ignored. The new length is len + d computed in unsigned arithmetic: len
		// 10 and d -3 give 10 + 4294967293, which wraps to 7.
		abxq(a, len + (uint)d, true);
	}

	internal unsafe static OdGiEdgeStyle.LineType* PassThroughLineType(OdGiEdgeStyle.LineType* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ClearLineTypeRange(OdGiEdgeStyle.LineType* pDestination, uint numElements)
	{
	}

	/// <summary>
	/// Writes the bool into the first byte of the shadow parameters.
	/// </summary>
	internal unsafe static void SetShadowEnabled(OdGiShadowParameters* a, [MarshalAs(UnmanagedType.U1)] bool on)
	{
		*(bool*)a = on;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsShadowEnabled(OdGiShadowParameters* a)
	{
		// Any nonzero first byte counts as enabled, not just 1.
		return *(byte*)a != 0;
	}

	internal unsafe static OdGiStandardLightTraits* GetStandardLightTraits(NativeBlock043* a)
	{
		return (OdGiStandardLightTraits*)(*(long*)a);
	}

	internal unsafe static NativeBlock043* SetStandardLightTraits(NativeBlock043* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		abyi(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdCmTransparency* ClearTransparency(OdCmTransparency* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static void SetTransparencyMethod(OdCmTransparency* a, OdCmTransparency.transparencyMethod method)
	{
		*(int*)a = (int)method << 24;
	}

	internal unsafe static void SetTransparencyValue(OdCmTransparency* a, uint transparency)
	{
		*(int*)a = (int)transparency;
	}

	internal unsafe static OdMgSubEntityTraits* GetMgSubEntityTraits(MgSubEntityTraitsSlot* a)
	{
		return (OdMgSubEntityTraits*)(*(long*)a);
	}

	[SecuritySafeCritical]
	internal unsafe static SubEntityTraits GetSubEntityTraits(SubEntityTraitsSlot* a)
	{
		// Returns null if the handle's target was never set; a zero slot makes the conversion
		// throw InvalidOperationException.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (SubEntityTraits)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static SubEntityTraitsSlot* SetSubEntityTraits(SubEntityTraitsSlot* a, SubEntityTraits t)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static MgSubEntityTraitsSlot* SetMgSubEntityTraits(MgSubEntityTraitsSlot* a, OdMgSubEntityTraits* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static void FreeNativeSubEntityBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseGiSubEntityTraits(OdGiSubEntityTraits* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void FreeNativeSubEntityHandle(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSubEntityTraitsHandle(SubEntityTraitsSlot* a)
	{
		// Throws on a zero slot; the slot is zeroed once the handle is freed.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static SubEntityTraitsSlot* AllocSubEntityTraitsHandle(SubEntityTraitsSlot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (nint)(void*)intPtr;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDefaultContextActive(OdGiDefaultContext* a)
	{
		// Ignores the context and returns false in every case; IsDatabaseContextActive below does
		// the same.
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullObjectId(OdDbObjectId* a)
	{
		// An object id is null exactly when its first 8 bytes are zero.
		return (byte)((*(long*)a == 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDatabaseContextActive(OdGiContextForDbDatabase* a)
	{
		return false;
	}

	internal unsafe static void ReleaseContextForDatabase(DatabaseContextSlot* a)
	{
		// Forwards to aoob; the Dispose and Finalize methods that follow have empty bodies.
		aoob((OdGiContextForDbDatabase*)a);
	}

	internal unsafe static void DisposeContextForDatabase(DatabaseContextSlot* a)
	{
	}

	internal unsafe static void FinalizeContextForDatabase(DatabaseContextSlot* a)
	{
	}

	internal unsafe static OdDbTextStyleTable* GetTextStyleTable(NativeBlock37* a)
	{
		return (OdDbTextStyleTable*)(*(long*)a);
	}

	/// <summary>
	/// Same zero-then-assign sequence as the Gi setters, but the source is an OdBaseObjectPtr and
	/// the helper is acbn.
	/// </summary>
	internal unsafe static NativeBlock37* SetTextStyleTable(NativeBlock37* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		acbn(a, *(long*)pObject);
		return a;
	}

	internal unsafe static OdFont* GetFont(NativeBlock1082* a)
	{
		return (OdFont*)(*(long*)a);
	}

	internal unsafe static OdDbViewportTableRecord* GetViewportTableRecord(NativeBlock63* a)
	{
		return (OdDbViewportTableRecord*)(*(long*)a);
	}

	internal unsafe static OdDbViewportTableRecord* GetViewportTableRecordPointer(NativeBlock63* a)
	{
		// Performs the same read as GetViewportTableRecord.
		return (OdDbViewportTableRecord*)(*(long*)a);
	}

	internal unsafe static NativeBlock63* SetViewportTableRecord(NativeBlock63* a, OdDbViewportTableRecord* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static OdDbViewport* GetViewport(NativeBlock61* a)
	{
		return (OdDbViewport*)(*(long*)a);
	}

	internal unsafe static OdDbViewport* GetViewportPointer(NativeBlock61* a)
	{
		return (OdDbViewport*)(*(long*)a);
	}

	internal unsafe static NativeBlock61* SetViewport(NativeBlock61* a, OdDbViewport* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static OdDbObject* GetDbObject(GlenFalcon* a)
	{
		return (OdDbObject*)(*(long*)a);
	}

	internal unsafe static OdGiTransientManager* GetTransientManager(NativeBlock047* a)
	{
		return (OdGiTransientManager*)(*(long*)a);
	}

	internal unsafe static uint* GetUIntElementAt(StringTable* a, uint index)
	{
		// acct receives the index and accv runs next; the data pointer is read only after both
		// return.
		acct(a, index);
		accv(a);
		// Elements are 4-byte uints, so index 5 maps to the data pointer plus 20.
		return (uint*)(*(long*)a + (long)(index * 4uL));
	}

	internal unsafe static void ReleaseUIntBuffer(StringTable.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsUIntArrayShared(StringTable* a)
	{
		// Same rule as IsEdgeStyleShared: the header 16 bytes before the data counts as shared
		// when amdg returns more than 1.
		return (byte)((amdg(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
	}

	internal unsafe static StringTable.Buffer* GetUIntArrayBuffer(StringTable* a)
	{
		return (StringTable.Buffer*)(*(long*)a - 16L);
	}

	internal unsafe static void ClearUInts(uint* objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrueFlag()
	{
		return true;
	}

	internal unsafe static void ResizeUIntArray(StringTable* a, uint logicalLength, uint len, int d)
	{
		// Same unsigned computation as ResizeEdgeStyle, with acdh doing the resize.
		acdh(a, len + (uint)d, true);
	}

	internal unsafe static void ClearUIntRange(uint* pDestination, uint numElements)
	{
	}

	internal unsafe static OdCmEntityColor* SetEntityColorMethod(OdCmEntityColor* a, OdCmEntityColor.ColorMethod colorMethod)
	{
		*(int*)a = 0;
		ypw((uint*)a, colorMethod);
		return a;
	}

	internal unsafe static void SetEntityColorIndex(OdCmEntityColor* a, short colorIndex)
	{
		// Forwards the index to acdl; GetEntityColorIndex reads it back through acdm.
		acdl((uint*)a, colorIndex);
	}

	internal unsafe static short GetEntityColorIndex(OdCmEntityColor* a)
	{
		return acdm((uint*)a);
	}

	internal unsafe static byte GetEntityColorByte(OdCmEntityColor* a)
	{
		// Keeps only the low 8 bits: a stored value of 0xC3FF8040 yields 0x40.
		return (byte)(*(int*)a);
	}

	internal unsafe static byte GetRgbmByte(uint* pRGBM)
	{
		return (byte)(*(int*)pRGBM);
	}

	internal unsafe static NativeBlock050* SetGiVariant(NativeBlock050* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		acds(a, *(long*)pObject);
		return a;
	}

	/// <summary>
	/// Reads the first 4 bytes as the variant type without checking the range.
	/// </summary>
	internal unsafe static VariantType GetVariantType(OdGiVariant.EnumType* a)
	{
		return (VariantType)(*(int*)a);
	}

	internal unsafe static OdGiContextualColors* GetContextualColors(OdGiViewport* a)
	{
		// Ignores the viewport and returns null in every case; GetViewportStub behaves the same.
		return null;
	}

	internal unsafe static OdDbStub* GetViewportStub(OdGiViewport* a)
	{
		return null;
	}

	internal unsafe static OdMgViewport* GetMgViewport(MgViewportSlot* a)
	{
		return (OdMgViewport*)(*(long*)a);
	}

	[SecuritySafeCritical]
	internal unsafe static Viewport GetViewportHandle(ViewportHandleSlot* a)
	{
		// Returns the Viewport target; a zero slot throws InvalidOperationException, and a null
		// target comes back as null.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Viewport)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ViewportHandleSlot* SetViewportHandle(ViewportHandleSlot* a, Viewport t)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static MgViewportSlot* SetMgViewport(MgViewportSlot* a, OdMgViewport* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static void FreeNativeViewportBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseGiViewport(OdGiViewport* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void FreeNativeViewportHandle(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeViewportHandle(ViewportHandleSlot* a)
	{
		// Frees the handle and zeroes the slot; calling this a second time throws.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ViewportHandleSlot* AllocViewportHandle(ViewportHandleSlot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (nint)(void*)intPtr;
		return a;
	}

	internal unsafe static void ReleaseGiViewportDraw(OdGiViewportDraw* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void ReleaseGiCommonDraw(OdGiCommonDraw* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void FreeNativeDrawBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeNativeDrawHandle(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static OdGiAbstractClipBoundary.BoundaryType GetClipBoundaryType(OdGiAbstractClipBoundary* a)
	{
		// Returns the enum value 0 for every boundary, without reading it.
		return (OdGiAbstractClipBoundary.BoundaryType)0;
	}

	internal unsafe static OdMgViewportDraw* GetMgViewportDraw(MgViewportDrawSlot* a)
	{
		return (OdMgViewportDraw*)(*(long*)a);
	}

	[SecuritySafeCritical]
	internal unsafe static CommonDraw GetCommonDraw(CommonDrawSlot* a)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		// GetCommonDrawPointer below has the same body and returns the same object.
		return (CommonDraw)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static CommonDrawSlot* SetCommonDraw(CommonDrawSlot* a, CommonDraw t)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static OdGiViewportGeometry* GetViewportGeometry(NativeBlock053* a)
	{
		return (OdGiViewportGeometry*)(*(long*)a);
	}

	/// <summary>
	/// Stores the raw pointer and ignores the OdRxObjMod argument, like the other Mg setters.
	/// </summary>
	internal unsafe static NativeBlock053* SetViewportGeometry(NativeBlock053* a, OdGiViewportGeometry* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	[SecuritySafeCritical]
	internal unsafe static CommonDraw GetCommonDrawPointer(CommonDrawSlot* a)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (CommonDraw)gCHandle.Target;
	}

	internal unsafe static MgViewportDrawSlot* SetMgViewportDraw(MgViewportDrawSlot* a, OdMgViewportDraw* pObject, OdRxObjMod __unnamed001)
	{
		*(long*)a = (nint)(void*)pObject;
		return a;
	}

	internal unsafe static void FreeNativeCommonBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeNativeCommonHandle(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeCommonDrawHandle(CommonDrawSlot* a)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static CommonDrawSlot* AllocCommonDrawHandle(CommonDrawSlot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (nint)(void*)intPtr;
		return a;
	}

	internal static int AbsoluteValue(int _X)
	{
		// Math.Abs throws OverflowException for int.MinValue, whose absolute value has no int
		// form.
		return Math.Abs(_X);
	}

	/// <summary>
	/// Reinterprets the same 32 bits as unsigned, leaving the bits unchanged.
	/// </summary>
	internal unsafe static uint GetEntityColorUInt(OdCmEntityColor* a)
	{
		return (uint)(*(int*)a);
	}

	internal unsafe static OdCmTransparency* SetTransparencyAlpha(OdCmTransparency* a, byte alpha)
	{
		*(int*)a = alpha | 33554432;
		return a;
	}

	internal unsafe static void SetTransparencyAlphaInPlace(OdCmTransparency* a, byte alpha)
	{
		*(int*)a = alpha | 33554432;
	}

	internal unsafe static void SetEdgeColors(OdGiEdgeData* a, ushort* colors)
	{
		*(long*)a = (long)colors;
	}

	internal unsafe static ushort* GetEdgeColors(OdGiEdgeData* a)
	{
		return (ushort*)(*(long*)a);
	}

	internal unsafe static void SetFaceColors(OdGiFaceData* a, ushort* colors)
	{
		*(long*)a = (long)colors;
	}

	internal unsafe static ushort* GetFaceColors(OdGiFaceData* a)
	{
		return (ushort*)(*(long*)a);
	}

	internal unsafe static void SetVertexNormals(OdGiVertexData* a, OdGeVector3d* normals)
	{
		*(long*)a = (long)normals;
	}

	internal unsafe static OdGeVector3d* GetVertexNormals(OdGiVertexData* a)
	{
		return (OdGeVector3d*)(*(long*)a);
	}

	internal unsafe static OdGiPathNode* GetPathNode(OdGiGeometry* a)
	{
		// Returns null for every geometry, without reading it.
		return null;
	}

	internal unsafe static void ReleaseGiViewportGeometry(OdGiViewportGeometry* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void ReleaseGiGeometry(OdGiGeometry* a)
	{
		amdk((OdRxObject*)a);
	}

	/// <summary>
	/// Reads the copy's first field as the edge data pointer; the face and vertex getters below
	/// follow the same pattern.
	/// </summary>
	internal unsafe static OdGiEdgeData* GetCopyEdgeData(CopyEdgeData* a)
	{
		return (OdGiEdgeData*)(*(long*)a);
	}

	internal unsafe static OdGiFaceData* GetCopyFaceData(CopyFaceData* a)
	{
		return (OdGiFaceData*)(*(long*)a);
	}

	internal unsafe static OdGiVertexData* GetCopyVertexData(CopyVertexData* a)
	{
		return (OdGiVertexData*)(*(long*)a);
	}

	internal unsafe static void DisposePolylineImpl(OdGiPolylineImplForDbPolyline* a)
	{
	}

	internal unsafe static void ResetPolylineImpl(OdGiPolylineImplForDbPolyline* a)
	{
	}

	internal unsafe static void ReleaseGiPolyline(OdGiPolyline* a)
	{
		amdk((OdRxObject*)a);
	}

	internal unsafe static void DrawMgMetafileUnsupported(OdMgViewportGeometry* a, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiMetafile* pMetafile, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
	{
		// Always throws with NotSupportedInDwgApi, so callers of metafile drawing must expect the
		// exception.
		throw new Teigha.Runtime.Exception(ErrorStatus.NotSupportedInDwgApi);
	}

	/// <summary>
	/// Has an empty body; the drawable and its parameters are ignored.
	/// </summary>
	internal unsafe static void DrawSelfGdiDrawable(OdMgViewportGeometry* a, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiSelfGdiDrawable* pDrawable, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
	{
	}

	internal unsafe static void ReleaseEllipArc3d(OdGeEllipArc3d* a)
	{
		// Forwards through an OdGeEntity3d cast to angf.
		angf((OdGeEntity3d*)a);
	}

	internal unsafe static OdMgViewportGeometry* GetMgViewportGeometry(MgViewportGeometrySlot* a)
	{
		return (OdMgViewportGeometry*)(*(long*)a);
	}

	internal unsafe static void ClearAnsBuffer(NativeGeometryBlock* a, AnnotationSet* A_0)
	{
	}

	internal unsafe static OdGiPolylineImplForDbPolyline* GetPolylineImpl(PolylineImplSlot* a)
	{
		return (OdGiPolylineImplForDbPolyline*)(*(long*)a);
	}

	internal unsafe static OdGiPolylineImplForDbPolyline* GetPolylineImplPointer(PolylineImplSlot* a)
	{
		return (OdGiPolylineImplForDbPolyline*)(*(long*)a);
	}

	internal unsafe static void ReleaseAwiBlock(AwaitIndex* a)
	{
		// Passes the address 16 bytes before the stored data pointer, the buffer header, to acpv;
		// the three methods below do the same with their own helpers.
		acpv(*(long*)a - 16L);
	}

	internal unsafe static void ReleaseAwjBlock(TokenPair* a)
	{
		acqp(*(long*)a - 16L);
	}

	internal unsafe static void ReleaseAwkBlock(TableCell* a)
	{
		acrc(*(long*)a - 16L);
	}

	internal unsafe static void ReleaseAwlBlock(ShellRef* a)
	{
		acrs(*(long*)a - 16L);
	}

	[SecuritySafeCritical]
	internal unsafe static Geometry GetGeometry(GeometrySlot* a)
	{
		// Returns the Geometry target held by the slot's handle; a zero slot throws
		// InvalidOperationException.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Geometry)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static GeometrySlot* SetGeometry(GeometrySlot* a, Geometry t)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static OdCmTransparency* GetTransparencyAt(AvatarSlot* a, uint index)
	{
		acsl(a, index);
		acsn(a);
		// Same sequence as GetUIntElementAt: acsl and acsn run first, then index * 4 is added to
		// the data pointer.
		return (OdCmTransparency*)(*(long*)a + (long)(index * 4uL));
	}

	internal unsafe static OdCmEntityColor* GetEntityColorAt(AudioNode* a, uint index)
	{
		acsw(a, index);
		acsy(a);
		// Uses acsw and acsy before reading the data pointer; each color is 4 bytes.
		return (OdCmEntityColor*)(*(long*)a + (long)(index * 4uL));
	}

	internal unsafe static OdDbPolyline* GetDbPolyline(IvoryJetty* a)
	{
		return (OdDbPolyline*)(*(long*)a);
	}

	internal unsafe static OdDbPolyline* GetDbPolylinePointer(IvoryJetty* a)
	{
		return (OdDbPolyline*)(*(long*)a);
	}

	internal unsafe static IvoryJetty* AssignDbPolyline(IvoryJetty* a, IvoryJetty* pObject)
	{
		// The slot is not zeroed first, unlike the Set* smart-pointer helpers; actc receives the
		// slot and the source's pointer.
		actc(a, *(long*)pObject);
		return a;
	}

	internal unsafe static int* GetIntElementAt(ObjectTag* a, uint index)
	{
		acua(a, index);
		acuc(a);
		return (int*)(*(long*)a + (long)(index * 4uL));
	}

	[SpecialName]
	internal unsafe static MarkerKey* AssignRefCounted(MarkerKey* a, MarkerKey* source)
	{
		// Copies the data pointer from source to a, then hands the header 16 bytes before it to
		// amdh.
		long num = *(long*)source;
		*(long*)a = num;
		amdh((OdRefCounter*)(num - 16L));
		return a;
	}

	internal unsafe static void ReleaseMiBuffer(FontHandle.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseIntBuffer(ObjectTag.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseAwiBufferRef(AwaitIndex.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAwiShared(AwaitIndex* a)
	{
		// Shared when amdg on the header 16 bytes before the data returns more than 1.
		return (byte)((amdg(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
	}

	internal unsafe static AwaitIndex.Buffer* GetAwiBuffer(AwaitIndex* a)
	{
		return (AwaitIndex.Buffer*)(*(long*)a - 16L);
	}

	internal unsafe static void ReleaseTransparencyBuffer(AvatarSlot.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseAwaBuffer(NativeHandle.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseAwjBufferRef(TokenPair.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAwjShared(TokenPair* a)
	{
		return (byte)((amdg(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
	}

	internal unsafe static TokenPair.Buffer* GetAwjBuffer(TokenPair* a)
	{
		return (TokenPair.Buffer*)(*(long*)a - 16L);
	}

	internal unsafe static void CopyByteIfNotNull(byte* pElement, byte* value)
	{
		// Only the destination is checked for null; value is dereferenced and must point to a
		// readable byte.
		if (pElement != null)
		{
			*pElement = *value;
		}
	}

	internal unsafe static void CopyByteWhenPresent(byte* pElement, byte* value)
	{
		if (pElement != null)
		{
			*pElement = *value;
		}
	}

	/// <summary>
	/// Forwards the buffer header to amdh, as the other Release*Buffer* methods do.
	/// </summary>
	internal unsafe static void ReleaseAwkBufferRef(TableCell.Buffer* a)
	{
		amdh((OdRefCounter*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAwkShared(TableCell* a)
	{
		// Uses the same 16-byte header offset and greater-than-1 test as the other Is*Shared
		// methods.
		return (byte)((amdg(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
	}

	internal unsafe static TableCell.Buffer* GetAwkBuffer(TableCell* a)
	{
		return (TableCell.Buffer*)(*(long*)a - 16L);
	}

	internal unsafe static void CopyLongIfNotNull(long* pElement, long* value)
	{
		// Writes all 8 bytes when the destination is not null; the source is read without a null
		// check.
		if (pElement != null)
		{
			*pElement = *value;
		}
	}

	internal unsafe static void ReleaseColorBuffer(AudioNode.Buffer* a)
	{
		// Forwards the color array's buffer header to amdh, matching the other buffer releases.
		amdh((OdRefCounter*)a);
	}
}
