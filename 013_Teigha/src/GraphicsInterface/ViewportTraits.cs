/*
 * An abstract SubEntityTraits type whose constructor forwards the unmanaged pointer and the
 * autoDelete flag to the base. GetImpObj reinterprets that pointer as OdGiViewportTraits.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    [Wrapper("AcGiViewportTraits")]
    public abstract class ViewportTraits : SubEntityTraits
    {
        protected internal ViewportTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiViewportTraits* GetImpObj()
        {
            IntPtr t = UnmanagedObject;
            return (OdGiViewportTraits*)t.ToPointer();
        }
    }
}
