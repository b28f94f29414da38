/*
 * Pairs an object id with a plot style name type. Equality needs both to match, while the hash
 * uses only the id's m_id, so descriptors that differ only in type share a hash.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
    public struct PlotStyleDescriptor
    {
        public PlotStyleDescriptor(ObjectId id, PlotStyleNameType type)
        {
            PlotId = id;
            PlotStyleType = type;
        }
        internal ObjectId PlotId;
        internal PlotStyleNameType PlotStyleType;
        public override int GetHashCode()
        {
            return (int)PlotId.m_id;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PlotStyleDescriptor a, PlotStyleDescriptor b)
        {
            return (a.PlotId == b.PlotId) && (a.PlotStyleType == b.PlotStyleType);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PlotStyleDescriptor a, PlotStyleDescriptor b)
        {
            return !(a == b);
        }
        public string ToString(IFormatProvider provider)
        {
            // Formats as "(id,type)" using each field's own ToString. A null provider uses the
            // current culture.
            return String.Format(provider, "({0},{1})", PlotId, PlotStyleType);
        }
        public override string ToString()
        {
            return ToString(null);
        }
        public ObjectId Id
        {
            get
            {
                return PlotId;
            }
        }
        public PlotStyleNameType Type
        {
            get
            {
                return PlotStyleType;
            }
        }
    }
}
