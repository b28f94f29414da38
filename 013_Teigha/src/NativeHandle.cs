/*
 * Fixes an 8-byte native layout. CopyFrom copies the raw 64-bit value from one handle to another,
 * then passes that value minus 16 to Module1.amdh.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void CopyFrom(NativeHandle* destination, NativeHandle* source)
    {
        long value = *(long*)source;
        *(long*)destination = value;
        Module1.amdh(value - 16L);
    }

    /// <summary>
    /// The size is fixed at 16 bytes, even though the only declared field takes 4.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Buffer
    {
        private int m_value;
    }
}
