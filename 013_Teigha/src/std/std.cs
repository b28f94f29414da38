/*
 * Declares opaque value types in the std namespace, each reserving a fixed number of bytes through
 * StructLayout Size and marked NativeCppClass so the runtime treats it as a native C++ type. Every
 * struct has one private field, an int or a long, that covers only its first 4 or 8 bytes; the
 * declared Size, from 4 to 120 bytes, sets the real footprint. No struct has constructors, methods
 * or readable members, so managed code can only create, store and copy these blocks whole. The
 * Size is the only layout each type carries, so changing it changes every struct or array that
 * contains the type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// NativeBlock01 is one of only two 4-byte structs here; its int field fills the whole Size, so
    /// it has no bytes beyond the field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct NativeBlock01
    {
        private int _storage;
    }

    /// <summary>
    /// 24 bytes: the long covers the first 8 and the other 16 exist only through Size.
    /// default(NativeBlock02) and new NativeBlock02() both give 24 zero bytes, as there is no
    /// constructor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock02
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock03 and NativeBlock04 share the same 24-byte, long-backed shape.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock03
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock04
    {
        private long _storage;
    }

    /// <summary>
    /// UnsafeValueType marks the type as holding a buffer that might overflow, which makes the
    /// runtime add stack overrun checks around locals of it. Size 0x20 is 32 bytes, of which the
    /// long covers 8.
    /// </summary>
    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock05
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock06
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock07
    {
        private long _storage;
    }

    /// <summary>
    /// From here to NativeBlock24 each block is 16 bytes, 8 held by the long and 8 of padding;
    /// sizeof and Marshal.SizeOf both report 16, so arrays of them step 16 bytes per element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock08
    {
        private long _storage;
    }

    /// <summary>
    /// Blocks of equal size are still distinct types: there is no conversion between NativeBlock08
    /// and NativeBlock09 even though their bytes line up.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock09
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock10
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock11
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock12
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock13
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock14
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock15
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock16
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock17
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock18
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock19
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock20
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock21
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock22
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock23
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock24
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock25 and NativeBlock27 are 24 bytes, with NativeBlock26 between them a 32-byte
    /// UnsafeValueType block; neighbours here do not share a size, so read each attribute rather
    /// than assume the one above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock25
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock26
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock27
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock28 is the second 4-byte, int-backed block; a long field would not fit its Size of
    /// 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct NativeBlock28
    {
        private int _storage;
    }

    /// <summary>
    /// NativeBlock29 to NativeBlock40 are again 16 bytes each, long plus 8 bytes of padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock29
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock30
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock31
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock32
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock33
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock34
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock35
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock36
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock37
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock38
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock39
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock40
    {
        private long _storage;
    }

    /// <summary>
    /// _Container_base12 is 8 bytes, so its long is the whole block with no padding; _Facet_base
    /// below has the same shape.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct _Container_base12
    {
        private long _storage;
    }

    /// <summary>
    /// _Container_proxy, like _Generic_error_category, _Iostream_error_category and
    /// _Iterator_base12 further on, is 16 bytes with 8 bytes after the long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct _Container_proxy
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct _Facet_base
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct _Generic_error_category
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock41 declares 0x40, which is 64 bytes, of which 56 lie after the long field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 0x40), NativeCppClass]
    internal struct NativeBlock41
    {
        private long _storage;
    }

    /// <summary>
    /// 0x10 is 16, so NativeBlock42 to NativeBlock44 match the 16-byte blocks in size and differ
    /// only by carrying UnsafeValueType.
    /// </summary>
    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x10), NativeCppClass]
    internal struct NativeBlock42
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x10), NativeCppClass]
    internal struct NativeBlock43
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x10), NativeCppClass]
    internal struct NativeBlock44
    {
        private long _storage;
    }

    /// <summary>
    /// As these are value types, a field of type _Iostream_error_category embeds its 16 bytes
    /// inside the containing object instead of pointing to them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct _Iostream_error_category
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct _Iterator_base12
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock45 through NativeBlock54 are 16 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock45
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock46
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock47
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock48
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock49
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock50
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock51
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock52
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock53
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock54
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock55 through NativeBlock64 are 8 bytes each, so the long fills them exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock55
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock56
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock57
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock58
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock59
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock60
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock61
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock62
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock63
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock64
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock65, NativeBlock66 and NativeBlock69 are 24 bytes, while NativeBlock67 and
    /// NativeBlock68 between them are 32 bytes without UnsafeValueType, so that attribute does not
    /// follow size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock65
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock66
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock67
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock68
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct NativeBlock69
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock70 to NativeBlock79 are 8 bytes, fully covered by their long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock70
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock71
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock72
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock73
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock74
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock75
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock76
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock77
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock78
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock79
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock80 to NativeBlock84 are 16 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock80
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock81
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock82
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock83
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct NativeBlock84
    {
        private long _storage;
    }

    /// <summary>
    /// _Locinfo declares 0x68, which is 104 bytes: the long plus 96 bytes that the field does not
    /// cover.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 0x68), NativeCppClass]
    internal struct _Locinfo
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock85 and NativeBlock86 are the largest types here at 120 bytes and both carry
    /// UnsafeValueType; passing either by value copies all 120 bytes.
    /// </summary>
    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 120), NativeCppClass]
    internal struct NativeBlock85
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 120), NativeCppClass]
    internal struct NativeBlock86
    {
        private long _storage;
    }

    /// <summary>
    /// _Ref_count_base is 16 bytes, with 8 bytes of padding after the long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct _Ref_count_base
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock87 to NativeBlock90 are 32-byte UnsafeValueType blocks of the same shape as
    /// NativeBlock05 to NativeBlock07.
    /// </summary>
    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock87
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock88
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock89
    {
        private long _storage;
    }

    [UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 0x20), NativeCppClass]
    internal struct NativeBlock90
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock91 is 8 bytes and, like every struct in this namespace, internal, so it is not
    /// part of the public surface.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock91
    {
        private long _storage;
    }
}
