/*
 * Identifies a subentity by three raw 64-bit slots: the subentity type, a pointer-sized index, and
 * the native address of an optional RXClass. Constructors that take an RXClass set the type slot
 * to 5 and record the class pointer. The type-based constructors set the class slot to 0. Equality
 * compares the low 32 bits of the type, the index as an IntPtr, and the TypeClass wrappers. The
 * hash combines only the type and the index.
 */
using System.Runtime.InteropServices;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbSubentId")]
    public partial struct SubentityId
    {
        internal static SubentityId subId;
        static unsafe SubentityId()
        {
            SubentityId.subId = new SubentityId();
            SubentityId.subId = new SubentityId(new IntPtr(0));
        }
        public SubentityId(SubentityType type, IntPtr i)
        {
            data1 = (long)type;
            data2 = i.ToInt64();
            data3 = 0;
        }
        public unsafe SubentityId(RXClass classType, IntPtr i)
        {
            data1 = 5L;
            data2 = i.ToInt64();
            if (classType != null)
                data3 = (long)classType.GetImpObj();
            else
                data3 = 0L;
        }
        [Obsolete("Use the overload taking IntPtr.")]
        public unsafe SubentityId(RXClass classType, long i)
        {
            data1 = 5L;
            data2 = i;
            if (classType != null)
                data3 = (long)classType.GetImpObj();
            else
                data3 = 0L;
        }
        [Obsolete("Use the overload taking IntPtr.")]
        public SubentityId(SubentityType type, long i)
        {
            data1 = (long)type;
            data2 = i;
            data3 = (long)(IntPtr)0;
        }
        internal long data1;
        internal long data2;
        internal long data3;
        public override int GetHashCode()
        {
            // Type 1 with index 3 hashes to (1 + 1) * 3 = 6. Any id whose index is 0 hashes to 0,
            // and the class slot never adds to the hash.
            return ((int)data1 + 1) * (int)data2;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SubentityId a, SubentityId b)
        {
            if ((int)a.data1 == (int)b.data1 && (IntPtr)a.data2 == (IntPtr)b.data2 && (DisposableWrapper)a.TypeClass == (DisposableWrapper)b.TypeClass)
                return true;
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SubentityId a, SubentityId b)
        {
            // This operator repeats the test of == in negated form, so the two must be edited
            // together.
            if ((int)a.data1 == (int)b.data1 && (IntPtr)a.data2 == (IntPtr)b.data2 && (DisposableWrapper)a.TypeClass == (DisposableWrapper)b.TypeClass)
                return false;
            return true;
        }
        public static SubentityId Null
        {
            get
            {
                return SubentityId.subId;
            }
        }
        public SubentityType Type
        {
            get
            {
                return (SubentityType)(int)this.data1;
            }
        }
        [Obsolete("Use the overload returning IntPtr.")]
        public int Index
        {
            get
            {
                return (int)this.data2;
            }
        }
        public IntPtr IndexPtr
        {
            get
            {
                // IndexPtr and the obsolete Index read the same slot; Index truncates it to 32
                // bits.
                return (IntPtr)this.data2;
            }
        }
        public unsafe RXClass TypeClass
        {
            get
            {
                // A zero class slot means there is no class. Otherwise every read builds a new
                // wrapper with autoDelete set to false.
                if (this.data3 != 0)
                    return new RXClass((IntPtr)this.data3, false);
                return null;
            }
        }
    }
}
