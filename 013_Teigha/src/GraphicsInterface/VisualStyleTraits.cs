/*
 * An abstract SubEntityTraits type whose constructor forwards the unmanaged pointer and the
 * autoDelete flag to the base. GetImpObj reinterprets that pointer as OdGiVisualStyleTraits.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    [Wrapper("OdGiVisualStyleTraits")]
    public abstract class VisualStyleTraits : SubEntityTraits
    {
        protected internal VisualStyleTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiVisualStyleTraits* GetImpObj()
        {
            IntPtr t = UnmanagedObject;
            return (OdGiVisualStyleTraits*)t.ToPointer();
        }
    }
}
