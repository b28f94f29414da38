/*
 * Wraps a native transient manager pointer. The constructor always passes autoDelete false to
 * DisposableWrapper, and GetImpObj casts the stored pointer to OdGiTransientManager*.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
    [Wrapper("AcGiTransientManager")]
    public class TransientManager : DisposableWrapper
    {
        internal TransientManager(IntPtr unmanagedPointer) : base(unmanagedPointer, false) { }

        unsafe internal OdGiTransientManager* GetImpObj()
        {
            return (OdGiTransientManager*)UnmanagedObject.ToPointer();
        }
    }
}
