/*
 * Fixed-size value types that reserve native-layout storage of exact byte lengths without naming
 * what the bytes hold. Each struct declares a single field, but StructLayout Size sets its whole
 * length, so each struct is that many bytes and everything past the field has no name. None of
 * them has methods, so any code that uses them works with their raw storage as a whole.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The long m_data covers only the first 8 of the 30 declared bytes, and the rest is reached only
/// through the struct's address. UnsafeValueType marks it as holding a buffer that could be
/// overrun, so the runtime can add stack checks around locals of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=30)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock30
{/* struct */
  long m_data;
}
/// <summary>
/// Attribute order differs from RawBlock30, but attribute order carries no meaning, so these
/// long-field blocks differ only in declared size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=33)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock33
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=35)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock35
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=36)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock36
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=40)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock40
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=41)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock41
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=42)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock42
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=43)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock43
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=49)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock49
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=63)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock63
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=64)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock64
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=66)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock66
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=67)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock67
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=82)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock82
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=88)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock88
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=92)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock92
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=94)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock94
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=101)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct
RawBlock101
{/* struct */
  long m_data;
}
[StructLayout(LayoutKind.Sequential, Size=102)]
[UnsafeValueType]
[NativeCppClass]
internal unsafe struct
RawBlock102
{/* struct */
  long m_data;
}
/// <summary>
/// Unlike the blocks above, RawBlock20 holds an int and has no UnsafeValueType; its 4-byte field
/// sits at offset 0 of the 20 declared bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=20)]
[NativeCppClass]
internal unsafe struct
RawBlock20
{/* struct */
  int m_data;
}
