/*
 * Wraps a native OdGiAbstractClipBoundary pointer in a DisposableWrapper. The constructor hands
 * the pointer and autoDelete flag to the base, GetImpObj casts the stored pointer to the native
 * type, and DeleteUnmanagedObject frees it through TD_Db.operator_delete.
 */
using System.Runtime.InteropServices;
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{

    [Wrapper("OdGiAbstractClipBoundary")]
    public class AbstractClipBoundary : DisposableWrapper
    {
        internal AbstractClipBoundary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        unsafe internal OdGiAbstractClipBoundary* GetImpObj()
        {
            return (OdGiAbstractClipBoundary*)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            TD_Db.operator_delete((void*)GetImpObj(), 8UL);
        }
    }
}
