/*
 * Wraps a native OdGiClipBoundary pointer in a DisposableWrapper and exposes its normal vector.
 * GetImpObj casts the stored pointer to the native type, and DeleteUnmanagedObject releases it
 * through odgeDelete.
 */
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
    [Wrapper("OdGiClipBoundary")]
    public sealed class ClipBoundary : DisposableWrapper
    {
        internal ClipBoundary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        unsafe internal OdGiClipBoundary* GetImpObj()
        {
            return (OdGiClipBoundary*)UnmanagedObject.ToPointer();
        }
        unsafe protected override sealed void DeleteUnmanagedObject()
        {
            OdGiClipBoundary* res = GetImpObj();
            // With no native pointer held, the release call is skipped entirely.
            if (!(res == null))
            {
                Core.Ge.Ge.odgeDelete((IntPtr)res, 1);
            }
        }
        unsafe public Vector3d NormalVector
        {
            get
            {
                // The Vector3d is built from the boundary pointer itself, cast to OdGeVector3d*,
                // so the vector is read from the start of the native object.
                Vector3d ret = new Vector3d((OdGeVector3d*)this.GetImpObj());
                return ret;
            }
        }
    }
}
