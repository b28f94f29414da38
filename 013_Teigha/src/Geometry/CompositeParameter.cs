/*
 * Identifies a position on a composite curve by a segment index and a local parameter within that
 * segment. Equals, IsEqualTo and both operators treat two values as equal when the indices match
 * exactly and the parameters differ by less than the equal-point tolerance. That tolerance is
 * Tolerance.Global unless the caller passes one.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
    public struct CompositeParameter
    {
        internal double m_param;
        internal int m_si;

        /// <summary>
        /// Zero-initialises both fields, which gives segment 0 and parameter 0.
        /// </summary>
        private CompositeParameter(int dummy) : this()
        {
        }

        public CompositeParameter(int segmentIndex, double localParameter)
        {
            m_si = segmentIndex;
            m_param = localParameter;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (!(obj is CompositeParameter))
                return false;

            var odGeCompositeParameter = (CompositeParameter)obj;
            return (this == odGeCompositeParameter);
        }

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// The test is a strict less-than. With an equal-point tolerance of 1e-10, parameters 0.5
        /// and 0.50000000001 differ by 1e-11 and match, while a difference of exactly 1e-10 does
        /// not.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CompositeParameter other, Tolerance tolerance) => (m_si == other.m_si) && (Math.Abs(m_param - other.m_param) < tolerance.m_equalPoint);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CompositeParameter other)
        {
            Tolerance tol = Tolerance.Global;
            
            return IsEqualTo(other, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CompositeParameter a, CompositeParameter b)
        {
            Tolerance tol = Tolerance.Global;
            // Repeats the IsEqualTo rule inline, using the global tolerance read at call time.
            return (a.m_si == b.m_si) && (Math.Abs(a.m_param - b.m_param) < tol.m_equalPoint);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CompositeParameter a, CompositeParameter b) => !(a == b);

        public double LocalParameter => m_param;

        public int SegmentIndex => m_si;
    }
}
