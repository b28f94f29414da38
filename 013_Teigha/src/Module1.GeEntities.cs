/*
 * Wraps native pointers so the interop layer can read, store, copy and free geometry entities,
 * database objects, reference-counted array buffers, managed GC handles and tree nodes. Handle
 * structs keep one 8-byte pointer in their first field, so the getters read that long and cast it,
 * and most Assign helpers zero the slot before passing the incoming pointer to a per-type routine.
 * Array structs keep a data pointer whose buffer header sits 16 bytes before it; element getters
 * run a per-type routine on the index and then add index times element size. Delete helpers tear
 * an entity down through a 2d or 3d routine and release its memory according to flag bits. The
 * GCHandle helpers must be called in the order Alloc, then Set or Get, then Free.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// Passes the buffer header, viewed as an OdRefCounter, to amdh. ReleaseBufferRef2,
	/// ReleaseBayBuffer and CopyAssign make the same call on headers of other array kinds.
	/// </summary>
	internal unsafe static void ReleaseBuffer(AzimuthMap.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	/// <summary>
	/// The array's first field holds its data pointer, and the header sits 16 bytes before it. The
	/// array counts as shared when amdg reports more than 1 for that header. For data at 0x1010,
	/// the header address passed is 0x1000.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferShared(AzimuthMap* array)
	{
		return amdg(*(long*)array - 16L) > 1;
	}

	/// <summary>
	/// Uses the same header arithmetic as IsBufferShared but returns the header instead of testing
	/// it, so the result can go straight to ReleaseBuffer.
	/// </summary>
	internal unsafe static AzimuthMap.Buffer* GetBufferHeader(AzimuthMap* array)
	{
		return (AzimuthMap.Buffer*)(*(long*)array - 16L);
	}

	/// <summary>
	/// Copies the 8-byte pointer value, not the entity it points at. memmove keeps the copy correct
	/// even if the two slots overlap.
	/// </summary>
	internal unsafe static void CopyEntityPointer(OdGeEntity3d** pElement, OdGeEntity3d** value)
	{
		memmove((void*)pElement, (void*)value, 8uL);
	}

	/// <summary>
	/// Reads the pointer stored in the handle's first 8 bytes with no null check, so an empty
	/// handle yields null. The other Get helpers use the same read with different target types.
	/// </summary>
	internal unsafe static OdGeCurveBoundary* GetCurveBoundary(azk* handle)
	{
		return (OdGeCurveBoundary*)(*(long*)handle);
	}

	internal unsafe static OdGePosition3d* GetPosition3d(NativeHandle31* handle)
	{
		return (OdGePosition3d*)(*(long*)handle);
	}

	/// <summary>
	/// Runs aoxx on the boundary, then releases it with a 48-byte delete only when bit 1 of flags
	/// is set. With flags 0 the object is torn down but its memory stays with the caller.
	/// </summary>
	internal unsafe static void* DeleteCurveBoundary(OdGeCurveBoundary* entity, uint flags)
	{
		aoxx(entity);
		if ((flags & 1u) != 0)
		{
			delete(entity, 48uL);
		}
		return entity;
	}

	/// <summary>
	/// 3d entities are torn down through angf on their OdGeEntity3d view, and the same pointer is
	/// returned whatever the flags are.
	/// </summary>
	internal unsafe static void* DeletePosition3d(OdGePosition3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			// Bit 4 chooses the release route only inside the bit-1 branch. Flags 1 frees through
			// odrxFree, flags 5 through an 8-byte sized delete, and flags 0 or 4 free nothing.
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	/// <summary>
	/// Returns a constant; the U1 marshalling makes the bool cross interop as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrue3()
	{
		return true;
	}

	internal unsafe static void ReleaseEntities(OdGeEntity3d** objects, uint numObjects)
	{
	}

	/// <summary>
	/// Returns its argument unchanged, without dereferencing it.
	/// </summary>
	internal unsafe static OdGeEntity3d** IdentityEntityPointer(OdGeEntity3d** _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdGeCurveCurveInt2d* GetCurveCurveInt2d(azo* handle)
	{
		return (OdGeCurveCurveInt2d*)(*(long*)handle);
	}

	/// <summary>
	/// This is the 2d counterpart of DeletePosition3d: teardown goes through amvs on the
	/// OdGeEntity2d view, then memory is released by the same bit 1 and bit 4 rule.
	/// </summary>
	internal unsafe static void* DeleteCurveCurveInt2d(OdGeCurveCurveInt2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	/// <summary>
	/// Runs only the amvs teardown and never frees memory, which matches DeleteCurveCurveInt2d
	/// called with bit 1 clear.
	/// </summary>
	internal unsafe static void ReleaseCurveCurveInt2d(OdGeCurveCurveInt2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static OdGeCurveCurveInt3d* GetCurveCurveInt3d(azr* handle)
	{
		return (OdGeCurveCurveInt3d*)(*(long*)handle);
	}

	/// <summary>
	/// 3d intersection objects are torn down through angf, then released by the flag rule described
	/// at DeletePosition3d.
	/// </summary>
	internal unsafe static void* DeleteCurveCurveInt3d(OdGeCurveCurveInt3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	/// <summary>
	/// Runs only the angf teardown and leaves the memory in place.
	/// </summary>
	internal unsafe static void ReleaseCurveCurveInt3d(OdGeCurveCurveInt3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeCylinder* GetCylinder(azt* handle)
	{
		return (OdGeCylinder*)(*(long*)handle);
	}

	/// <summary>
	/// Cylinders are 3d entities, so angf runs before the flag-driven release.
	/// </summary>
	internal unsafe static void* DeleteCylinder(OdGeCylinder* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseCylinder(OdGeCylinder* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	/// <summary>
	/// Elliptic arcs are split by dimension: this 2d form uses amvs and DeleteEllipArc3d uses angf,
	/// while both share the bit 1 and bit 4 release rule.
	/// </summary>
	internal unsafe static void* DeleteEllipArc2d(OdGeEllipArc2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseEllipArc2d(OdGeEllipArc2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void* DeleteEllipArc3d(OdGeEllipArc3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static OdGeEllipCone* GetEllipCone(NativeHandle01* handle)
	{
		return (OdGeEllipCone*)(*(long*)handle);
	}

	/// <summary>
	/// Cones follow the 3d path: angf teardown, then release only when bit 1 is set.
	/// </summary>
	internal unsafe static void* DeleteEllipCone(OdGeEllipCone* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseEllipCone(OdGeEllipCone* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeEllipCylinder* GetEllipCylinder(NativeHandle02* handle)
	{
		return (OdGeEllipCylinder*)(*(long*)handle);
	}

	internal unsafe static void* DeleteEllipCylinder(OdGeEllipCylinder* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseEllipCylinder(OdGeEllipCylinder* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void ReleaseExternalSurface(OdGeExternalSurface* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeExternalBoundedSurface* GetExternalBoundedSurface(NativeHandle05* handle)
	{
		return (OdGeExternalBoundedSurface*)(*(long*)handle);
	}

	/// <summary>
	/// External bounded surfaces are torn down through angf like the other surface types here.
	/// </summary>
	internal unsafe static void* DeleteExternalBoundedSurface(OdGeExternalBoundedSurface* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseExternalBoundedSurface(OdGeExternalBoundedSurface* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void* DeleteExternalSurface(OdGeExternalSurface* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseNurbCurve2d(OdGeNurbCurve2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	/// <summary>
	/// External 2d curves take the amvs path, and the NURBS 2d helpers below do the same.
	/// </summary>
	internal unsafe static void* DeleteExternalCurve2d(OdGeExternalCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void* DeleteNurbCurve2d(OdGeNurbCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseExternalCurve2d(OdGeExternalCurve2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void* DeleteExternalCurve3d(OdGeExternalCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseExternalCurve3d(OdGeExternalCurve3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeExternalSurface* GetExternalSurface(NativeHandle08* handle)
	{
		return (OdGeExternalSurface*)(*(long*)handle);
	}

	/// <summary>
	/// apez runs first, and with bit 1 set the knot vector is released by a 16-byte delete. This
	/// helper has no bit 4 branch, so odrxFree is not used here.
	/// </summary>
	internal unsafe static void* DeleteKnotVector(OdGeKnotVector* knots, uint flags)
	{
		apez(knots);
		if ((flags & 1u) != 0)
		{
			delete(knots, 16uL);
		}
		return knots;
	}

	internal unsafe static OdGeRay2d* GetRay2d(NativeHandle32* handle)
	{
		return (OdGeRay2d*)(*(long*)handle);
	}

	/// <summary>
	/// 2d linear entities use amvs and DeleteLinearEnt3d uses angf; which routine runs is decided
	/// only by dimension.
	/// </summary>
	internal unsafe static void* DeleteLinearEnt2d(OdGeLinearEnt2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static OdGeRay3d* GetRay3d(NativeHandle33* handle)
	{
		return (OdGeRay3d*)(*(long*)handle);
	}

	internal unsafe static void* DeleteRay3d(OdGeRay3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void* DeleteLinearEnt3d(OdGeLinearEnt3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseRay3d(OdGeRay3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGePolyline2d* GetPolyline2d(NativeHandle28* handle)
	{
		return (OdGePolyline2d*)(*(long*)handle);
	}

	/// <summary>
	/// Copies one 8-byte double between slots.
	/// </summary>
	internal unsafe static void CopyDouble(double* pElement, double* value)
	{
		memmove((void*)pElement, (void*)value, 8uL);
	}

	internal unsafe static double* IdentityDoublePointer(double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* DeleteNurbCurve3d(OdGeNurbCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseNurbCurve3d(OdGeNurbCurve3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void* DeleteNurbSurface(OdGeNurbSurface* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseNurbSurface(OdGeNurbSurface* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void* DeleteOffsetCurve2d(OdGeOffsetCurve2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseOffsetCurve2d(OdGeOffsetCurve2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void* DeleteOffsetCurve3d(OdGeOffsetCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseOffsetCurve3d(OdGeOffsetCurve3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeOffsetSurface* GetOffsetSurface(NativeHandle20* handle)
	{
		return (OdGeOffsetSurface*)(*(long*)handle);
	}

	internal unsafe static void* DeleteOffsetSurface(OdGeOffsetSurface* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseOffsetSurface(OdGeOffsetSurface* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	/// <summary>
	/// Delegates to aehd and returns its result; this helper does no address arithmetic of its own.
	/// </summary>
	internal unsafe static MarkerKey* SetPoint3dAt(MarkerKey* points, uint index, OdGePoint3d* val)
	{
		return aehd(points, index, val);
	}

	/// <summary>
	/// aehh runs on the index before the address is formed. Each OdGePoint3d holds three doubles,
	/// or 24 bytes, so index 2 lands 48 bytes past the data pointer.
	/// </summary>
	internal unsafe static OdGePoint3d* GetPoint3dAt(MarkerKey* points, uint arrayIndex)
	{
		aehh(points, arrayIndex);
		return (OdGePoint3d*)((long)(arrayIndex * 24uL) + *(long*)points);
	}

	/// <summary>
	/// Uses the same 24-byte address rule as GetPoint3dAt, with acul run on the array in between.
	/// </summary>
	internal unsafe static OdGePoint3d* GetMutablePoint3dAt(MarkerKey* points, uint index)
	{
		aehh(points, index);
		acul(points);
		// The data pointer is read only after acul returns, so the address is based on whatever
		// pointer acul leaves in the array.
		return (OdGePoint3d*)((long)(index * 24uL) + *(long*)points);
	}

	internal unsafe static void DestroyPoint3dRange(OdGePoint3d* pDestination, uint numElements)
	{
	}

	/// <summary>
	/// The byte count is numElements times 24, so 4 points move 96 bytes. memmove keeps overlapping
	/// ranges correct, which allows points to be shifted within one array.
	/// </summary>
	internal unsafe static void CopyPoint3dRange(OdGePoint3d* pDestination, OdGePoint3d* pSource, uint numElements)
	{
		memmove((void*)pDestination, (void*)pSource, numElements * 24uL);
	}

	internal unsafe static void CopyPoint3d(OdGePoint3d* pElement, OdGePoint3d* value)
	{
		memmove((void*)pElement, (void*)value, 24uL);
	}

	internal unsafe static OdGePoint3d* IdentityPoint3dPointer(OdGePoint3d* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The new length is len plus d, and a negative d shrinks the array through unsigned
	/// wraparound. For example, len 10 and d -3 give 10 + 4294967293, which wraps to 7.
	/// </summary>
	internal unsafe static void ResizePoint3dArray(MarkerKey* points, uint logicalLength, uint len, int d)
	{
		aehr(points, len + (uint)d, true);
	}

	internal unsafe static OdGePosition2d* GetPosition2d(NativeHandle30* handle)
	{
		return (OdGePosition2d*)(*(long*)handle);
	}

	internal unsafe static OdGePointOnSurface* GetPointOnSurface(NativeHandle27* handle)
	{
		return (OdGePointOnSurface*)(*(long*)handle);
	}

	internal unsafe static void ReleasePointOnCurve3d(OdGePointOnCurve3d* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	/// <summary>
	/// Points on 3d curves are torn down through angf, then released by the bit 1 and bit 4 rule.
	/// </summary>
	internal unsafe static void* DeletePointOnCurve3d(OdGePointOnCurve3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleasePointOnSurface(OdGePointOnSurface* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static void* DeletePointOnSurface(OdGePointOnSurface* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void* DeletePolyline2d(OdGePolyline2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleasePolyline2d(OdGePolyline2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void* DeletePolyline3d(OdGePolyline3d* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	/// <summary>
	/// 2d positions take the amvs path, while DeletePosition3d takes angf.
	/// </summary>
	internal unsafe static void* DeletePosition2d(OdGePosition2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleasePosition2d(OdGePosition2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static void* DeleteRay2d(OdGeRay2d* entity, uint flags)
	{
		amvs((OdGeEntity2d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseRay2d(OdGeRay2d* entity)
	{
		amvs((OdGeEntity2d*)entity);
	}

	internal unsafe static OdGeSphere* GetSphere(NativeHandle34* handle)
	{
		return (OdGeSphere*)(*(long*)handle);
	}

	internal unsafe static void* DeleteSphere(OdGeSphere* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static OdGeTorus* GetTorus(NativeHandle40* handle)
	{
		return (OdGeTorus*)(*(long*)handle);
	}

	internal unsafe static void* DeleteTorus(OdGeTorus* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseTorus(OdGeTorus* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	internal unsafe static OdGeSurfSurfInt* GetSurfSurfInt(NativeHandle37* handle)
	{
		return (OdGeSurfSurfInt*)(*(long*)handle);
	}

	internal unsafe static void* DeleteSurfSurfInt(OdGeSurfSurfInt* entity, uint flags)
	{
		angf((OdGeEntity3d*)entity);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				odrxFree((void*)entity);
			}
			else
			{
				delete(entity, 8uL);
			}
		}
		return entity;
	}

	internal unsafe static void ReleaseSurfSurfInt(OdGeSurfSurfInt* entity)
	{
		angf((OdGeEntity3d*)entity);
	}

	/// <summary>
	/// Reads the first double stored in the OdGeTol object.
	/// </summary>
	internal unsafe static double GetTolValue(OdGeTol* tolerance)
	{
		return *(double*)tolerance;
	}

	internal unsafe static OdAbstractViewPE* GetAbstractViewPE(NativeHandle47* handle)
	{
		return (OdAbstractViewPE*)(*(long*)handle);
	}

	/// <summary>
	/// Overwrites the slot with the raw pointer and returns the handle; no call is made on either
	/// object.
	/// </summary>
	internal unsafe static NativeHandle47* SetAbstractViewPE(NativeHandle47* handle, OdAbstractViewPE* pObject, OdRxObjMod modifier)
	{
		*(long*)handle = (long)pObject;
		return handle;
	}

	internal unsafe static OdDbAbstractViewportData* GetViewportData(NativeHandle66* handle)
	{
		return (OdDbAbstractViewportData*)(*(long*)handle);
	}

	internal unsafe static NativeHandle66* SetViewportData(NativeHandle66* handle, OdDbAbstractViewportData* pObject, OdRxObjMod modifier)
	{
		*(long*)handle = (long)pObject;
		return handle;
	}

	/// <summary>
	/// Hands the block to odrxFree.
	/// </summary>
	internal unsafe static void FreeNative2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static OdDbAlignedDimension* GetAlignedDimension(NativeHandle67* handle)
	{
		return (OdDbAlignedDimension*)(*(long*)handle);
	}

	/// <summary>
	/// The slot is zeroed before aemx runs, so aemx receives an empty handle together with the raw
	/// pointer read from pObject. The other zeroing Assign helpers below follow this pattern with
	/// their own routines.
	/// </summary>
	internal unsafe static NativeHandle67* AssignAlignedDimension(NativeHandle67* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aemx(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbAnnotationScale* GetAnnotationScale(NativeHandle68* handle)
	{
		return (OdDbAnnotationScale*)(*(long*)handle);
	}

	internal unsafe static NativeHandle68* AssignAnnotationScale(NativeHandle68* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aend(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbArc* GetArc(NativeHandle72* handle)
	{
		return (OdDbArc*)(*(long*)handle);
	}

	internal unsafe static NativeHandle72* AssignArc(NativeHandle72* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aenj(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbArcDimension* GetArcDimension(NativeHandle73* handle)
	{
		return (OdDbArcDimension*)(*(long*)handle);
	}

	internal unsafe static NativeHandle73* AssignArcDimension(NativeHandle73* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aenp(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbObjectIterator* GetObjectIterator(GlenLantern* handle)
	{
		return (OdDbObjectIterator*)(*(long*)handle);
	}

	internal unsafe static OdDbObjectIterator* GetObjectIteratorCopy(GlenLantern* handle)
	{
		return (OdDbObjectIterator*)(*(long*)handle);
	}

	internal unsafe static OdDbAttributeDefinition* GetAttributeDefinition(NativeHandle75* handle)
	{
		return (OdDbAttributeDefinition*)(*(long*)handle);
	}

	internal unsafe static NativeHandle75* AssignAttributeDefinition(NativeHandle75* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aeoa(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbMText* GetMText(FrostKestrel* handle)
	{
		return (OdDbMText*)(*(long*)handle);
	}

	internal unsafe static OdDbAttribute* GetAttribute(NativeHandle74* handle)
	{
		return (OdDbAttribute*)(*(long*)handle);
	}

	internal unsafe static NativeHandle74* AssignAttribute(NativeHandle74* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aeoh(handle, *(long*)pObject);
		return handle;
	}

	/// <summary>
	/// Passes the audit info to apuz through its OdAuditInfo view.
	/// </summary>
	internal unsafe static void ReleaseAuditInfo(OdDbAuditInfo* auditInfo)
	{
		apuz((OdAuditInfo*)auditInfo);
	}

	/// <summary>
	/// The slot holds a GCHandle as a raw pointer value, and converting it back and reading Target
	/// gives the managed AuditInfo. A zero slot makes the GCHandle conversion throw
	/// InvalidOperationException, and a target of another type makes the cast throw.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static AuditInfo GetAuditInfoTarget(bav* selfPointer)
	{
		IntPtr target = new IntPtr(*(long*)selfPointer);
		GCHandle gCHandle = (GCHandle)target;
		return (AuditInfo)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing GCHandle in place, so the handle and the slot value stay
	/// the same.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static bav* SetAuditInfoTarget(bav* handle, AuditInfo t)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Frees the GCHandle and zeroes the slot. After this, Get, Set or a second Free on the slot
	/// throw during the IntPtr-to-GCHandle conversion.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeAuditInfoHandle(bav* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// GCHandle.Alloc(null) creates a normal handle with no target, and its value is stored in the
	/// slot for SetAuditInfoTarget to fill. Each Alloc needs one matching FreeAuditInfoHandle, or
	/// the handle stays allocated.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static bav* AllocAuditInfoHandle(bav* handle)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)value.ToPointer();
		return handle;
	}

	/// <summary>
	/// Reads the record's first 4-byte field as the error type.
	/// </summary>
	internal unsafe static OdDbBPTAuditError.BPTAuditErrorType GetBPTAuditErrorType(OdDbBPTAuditError* error)
	{
		return (OdDbBPTAuditError.BPTAuditErrorType)(*(int*)error);
	}

	/// <summary>
	/// Passes the header address, 16 bytes before the data pointer, to aepg.
	/// </summary>
	internal unsafe static void ReleaseBptAuditErrors(BatchWriter* errors)
	{
		aepg(*(long*)errors - 16L);
	}

	/// <summary>
	/// aepk runs on the index and aepl on the array before the data pointer is read. Records are 24
	/// bytes apart, so index 1 is at the data pointer plus 24.
	/// </summary>
	internal unsafe static OdDbBPTAuditError* GetBPTAuditErrorAt(BatchWriter* errors, uint index)
	{
		aepk(errors, index);
		aepl(errors);
		return (OdDbBPTAuditError*)((long)(index * 24uL) + *(long*)errors);
	}

	/// <summary>
	/// Follows the same sequence with a 4-byte stride, so index 3 lands 12 bytes past the data
	/// pointer.
	/// </summary>
	internal unsafe static int* GetIntAt(StreamCursor* values, uint index)
	{
		aepm(values, index);
		adhd(values);
		return (int*)((long)(index * 4uL) + *(long*)values);
	}

	internal unsafe static void ReleaseBufferRef2(BatchWriter.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	/// <summary>
	/// Returns the header 16 bytes before the data pointer, the same arithmetic IsBptBufferShared
	/// tests.
	/// </summary>
	internal unsafe static BatchWriter.Buffer* GetBufferHeaderBpt(BatchWriter* errors)
	{
		return (BatchWriter.Buffer*)(*(long*)errors - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBptBufferShared(BatchWriter* errors)
	{
		return amdg(*(long*)errors - 16L) > 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysFalse2()
	{
		return false;
	}

	/// <summary>
	/// Calls aeox on the record with 0.
	/// </summary>
	internal unsafe static void ClearBPTAuditError(OdDbBPTAuditError* pObject)
	{
		aeox(pObject, 0u);
	}

	/// <summary>
	/// A null destination is accepted and nothing happens. Otherwise awte copies value into the
	/// slot, and completed is set only after it returns. If awte throws, the finally block passes
	/// the slot to delete before the exception continues.
	/// </summary>
	internal unsafe static void CopyBPTAuditError(OdDbBPTAuditError* pElement, OdDbBPTAuditError* value)
	{
		void* element = pElement;
		bool completed = false;
		try
		{
			if (pElement == null)
			{
				completed = true;
			}
			else
			{
				awte(pElement, value);
				completed = true;
			}
		}
		finally
		{
			if (!completed)
			{
				delete(element, (void*)pElement);
			}
		}
	}

	internal unsafe static OdDbBPTAuditError* IdentityBPTAuditErrorPointer(OdDbBPTAuditError* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same null and exception guard as CopyBPTAuditError, with aeoz doing the work.
	/// </summary>
	internal unsafe static void AssignBPTAuditError(OdDbBPTAuditError* pElement, OdDbBPTAuditError* value)
	{
		void* element = pElement;
		bool completed = false;
		try
		{
			if (pElement == null)
			{
				completed = true;
			}
			else
			{
				aeoz(pElement, value);
				completed = true;
			}
		}
		finally
		{
			if (!completed)
			{
				delete(element, (void*)pElement);
			}
		}
	}

	/// <summary>
	/// Zeroes the pointer slot and returns the handle; the object the old pointer referred to is
	/// not touched.
	/// </summary>
	internal unsafe static NativeBlock1072* ClearPointer(NativeBlock1072* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// aeqn receives the buffer header 16 bytes before the data pointer. With bit 1 of flags set,
	/// the 8-byte array object itself is then deleted.
	/// </summary>
	internal unsafe static void* DeleteBayArray(ChunkInfo* chunks, uint flags)
	{
		aeqn(*(long*)chunks - 16L);
		if ((flags & 1u) != 0)
		{
			delete(chunks, 8uL);
		}
		return chunks;
	}

	/// <summary>
	/// Performs the header step of DeleteBayArray without deleting the array object.
	/// </summary>
	internal unsafe static void ReleaseBay(ChunkInfo* chunks)
	{
		aeqn(*(long*)chunks - 16L);
	}

	internal unsafe static OdDbBlockReference* GetBlockReference(NativeHandle109* handle)
	{
		return (OdDbBlockReference*)(*(long*)handle);
	}

	internal unsafe static NativeHandle109* AssignBlockReference(NativeHandle109* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aeqs(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbBlockTableRecord* GetBlockTableRecord(NativeHandle113* handle)
	{
		return (OdDbBlockTableRecord*)(*(long*)handle);
	}

	internal unsafe static void ReleaseBayBuffer(ChunkInfo.Buffer* buffer)
	{
		amdh((OdRefCounter*)buffer);
	}

	internal unsafe static ChunkInfo.Buffer* GetBayBuffer(ChunkInfo* chunks)
	{
		return (ChunkInfo.Buffer*)(*(long*)chunks - 16L);
	}

	internal unsafe static OdDbSortentsTable* GetSortentsTable(NativeBlock18* handle)
	{
		return (OdDbSortentsTable*)(*(long*)handle);
	}

	/// <summary>
	/// Unlike the other Assign helpers, this one does not zero the target slot first, so aern sees
	/// the pointer the handle already held.
	/// </summary>
	internal unsafe static NativeBlock18* AssignSortentsTable(NativeBlock18* handle, NativeBlock18* pObject)
	{
		aern(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbBlockEnd* GetBlockEnd(NativeHandle96* handle)
	{
		return (OdDbBlockEnd*)(*(long*)handle);
	}

	internal unsafe static OdDbBlockBegin* GetBlockBegin(NativeHandle94* handle)
	{
		return (OdDbBlockBegin*)(*(long*)handle);
	}

	internal unsafe static OdDbBlockTableRecord* GetBlockTableRecordHandle(NativeHandle113* handle)
	{
		return (OdDbBlockTableRecord*)(*(long*)handle);
	}

	internal unsafe static NativeHandle113* AssignBlockTableRecord(NativeHandle113* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aaqb(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static OdDbObjectIterator* GetObjectIteratorHandle(GlenLantern* handle)
	{
		return (OdDbObjectIterator*)(*(long*)handle);
	}

	/// <summary>
	/// Copies the data pointer from source into target so both refer to one buffer, then passes
	/// that buffer's header, 16 bytes before the data, to amdh.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ObjectIdArrayImpl* CopyAssign(ObjectIdArrayImpl* target, ObjectIdArrayImpl* source)
	{
		long data = *(long*)source;
		*(long*)target = data;
		amdh((OdRefCounter*)(data - 16L));
		return target;
	}

	internal unsafe static OdDbSortentsTable* GetSortentsTableCopy(NativeBlock18* handle)
	{
		return (OdDbSortentsTable*)(*(long*)handle);
	}

	/// <summary>
	/// Returns what awtg yields for the queue.
	/// </summary>
	internal unsafe static byte* GetTextBuffer(QueueHeader* queue)
	{
		return awtg(queue);
	}

	/// <summary>
	/// numElements is a byte count here, since each element is one byte.
	/// </summary>
	internal unsafe static void CopyBytes(byte* pDestination, byte* pSource, uint numElements)
	{
		memmove((void*)pDestination, (void*)pSource, numElements);
	}

	/// <summary>
	/// adpm runs on the index first. Doubles are 8 bytes apart, so index 5 is 40 bytes past the
	/// data pointer.
	/// </summary>
	internal unsafe static double* GetDoubleAt(NodeSlot* values, uint index)
	{
		adpm(values, index);
		return (double*)((long)(index * 8uL) + *(long*)values);
	}

	/// <summary>
	/// OdGePoint2d holds two doubles, so after aare runs the stride is 16 and index 3 lands 48
	/// bytes past the data pointer.
	/// </summary>
	internal unsafe static OdGePoint2d* GetPoint2dAt(IndexYield* points, uint index)
	{
		aare(points, index);
		return (OdGePoint2d*)((long)(index * 16uL) + *(long*)points);
	}

	internal unsafe static void DisposeToOdCellRange(ToOdCellRange* range)
	{
	}

	internal unsafe static uint* GetUintPointer(StringTable* table)
	{
		return acot(table);
	}

	internal unsafe static OdDbCircle* GetCircle(NativeHandle118* handle)
	{
		return (OdDbCircle*)(*(long*)handle);
	}

	internal unsafe static NativeHandle118* AssignCircle(NativeHandle118* handle, OdRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		aesm(handle, *(long*)pObject);
		return handle;
	}

	internal unsafe static KeyWrapper* IdentityStdPointer(KeyWrapper* value)
	{
		return value;
	}

	/// <summary>
	/// Passes the reactor to amdk as an OdRxObject; the editor and event reactor helpers below make
	/// the same call.
	/// </summary>
	internal unsafe static void ReleaseDatabaseReactor(OdDbDatabaseReactor* reactor)
	{
		amdk((OdRxObject*)reactor);
	}

	internal unsafe static void ReleaseEditorReactor(OdEditorReactor* reactor)
	{
		amdk((OdRxObject*)reactor);
	}

	internal unsafe static void ReleaseEventReactor(OdRxEventReactor* reactor)
	{
		amdk((OdRxObject*)reactor);
	}

	/// <summary>
	/// Moves the pointer out: the slot is cleared and the old value returned, so afterwards the
	/// handle no longer refers to the object.
	/// </summary>
	internal unsafe static CUnMgdDatabaseEventImpl* TakeUnmgdDatabaseEventImpl(DatabaseEventHandle* handle)
	{
		long result = *(long*)handle;
		*(long*)handle = 0L;
		return (CUnMgdDatabaseEventImpl*)result;
	}

	/// <summary>
	/// Uses the same move-out step as TakeUnmgdDatabaseEventImpl for the reactor implementation.
	/// </summary>
	internal unsafe static CDatabaseReactorImpl* TakeDatabaseReactorImpl(DatabaseReactorHandle* handle)
	{
		long result = *(long*)handle;
		*(long*)handle = 0L;
		return (CDatabaseReactorImpl*)result;
	}

	/// <summary>
	/// Two iterators are equal when they hold the same node address; node contents are not
	/// compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsHandle(TreeIterator* iterator, TreeIterator* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// The value slot starts 32 bytes past the node address, so a node at 0x2000 yields 0x2020.
	/// GetNodeEnd and GetNodeValue use the same offset.
	/// </summary>
	internal unsafe static ValueSlot* GetEndNode(TreeIterator* iterator)
	{
		return (ValueSlot*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Copies the node pointer from the tree's first field into result and returns result.
	/// </summary>
	internal unsafe static TreeHeader* CopyNodeHandle(TreeBase2* tree, TreeHeader* result)
	{
		*(long*)result = *(long*)tree;
		return result;
	}

	/// <summary>
	/// Uses the same GCHandle round trip as GetAuditInfoTarget, casting to CMgdDatabaseEventImpl.
	/// The slot must have been filled by AllocMgdEventHandle and not yet freed.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static CMgdDatabaseEventImpl GetMgdDatabaseEventImpl(EventHandleHolder* selfPointer)
	{
		IntPtr target = new IntPtr(*(long*)selfPointer);
		GCHandle gCHandle = (GCHandle)target;
		return (CMgdDatabaseEventImpl)gCHandle.Target;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static EventHandleHolder* SetMgdDatabaseEventImpl(EventHandleHolder* handle, CMgdDatabaseEventImpl t)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, after which the other event handle helpers throw on
	/// this slot.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeMgdEventHandle(EventHandleHolder* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Creates an empty normal GCHandle for SetMgdDatabaseEventImpl to fill; it needs one matching
	/// FreeMgdEventHandle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static EventHandleHolder* AllocMgdEventHandle(EventHandleHolder* handle)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)value.ToPointer();
		return handle;
	}

	internal unsafe static OdRxEvent* GetRxEvent(NativeBlock129* handle)
	{
		return (OdRxEvent*)(*(long*)handle);
	}

	internal unsafe static ValueSlot* IdentityNodePointer(ValueSlot* _Val)
	{
		return _Val;
	}

	internal unsafe static TreeNode* GetNodeHead(IteratorPosition* position)
	{
		return (TreeNode*)(*(long*)position);
	}

	internal unsafe static ValueSlot* GetNodeEnd(TreeHeader* header)
	{
		return (ValueSlot*)(*(long*)header + 32L);
	}

	/// <summary>
	/// Stores the node pointer in the header's first field.
	/// </summary>
	internal unsafe static TreeHeader* InitNodeHandle(TreeHeader* header, TreeNode* _Pnode, NodeList* _Plist)
	{
		*(long*)header = (long)_Pnode;
		return header;
	}

	internal unsafe static ValueSlot* GetNodeValue(TreeIterator* iterator)
	{
		return (ValueSlot*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Reinterprets the allocator's address as a slot of node pointers without reading it;
	/// CastListSlot and CastSlot do the same with other types.
	/// </summary>
	internal unsafe static TreeNode** CastNodeSlot(TreeAllocator* allocator)
	{
		return (TreeNode**)allocator;
	}

	internal unsafe static NodeList* CastListSlot(TreeAllocator* allocator)
	{
		return (NodeList*)allocator;
	}

	internal unsafe static KeyComparer* CastSlot(TreeAllocator* allocator)
	{
		return (KeyComparer*)allocator;
	}
}
