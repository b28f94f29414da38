/*
 * Declares RxVariantType, whose values 0 to 10 name the held kind (several names share one value)
 * while ByRef (64) and Array (128) are bits OR-ed on top, and a 16-byte opaque native struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
    [Flags]
    public enum RxVariantType
    {
        Void = 0,
        String = 1,
        Bool = 2,
        Int8 = 3,
        UInt8 = 3,
        Int16 = 4,
        UInt16 = 4,
        Int32 = 5,
        UInt32 = 5,
        Int64 = 6,
        UInt64 = 6,
        Double = 7,
        WString = 8,
        AnsiString = 8,
        RxObjectPtr = 9,
        NextType = 10,
        ByRef = 64,
        Array = 128,
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct OdMgStreamBuf
    {
        private long _storage;
    }
}
