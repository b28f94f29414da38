/*
 * Value type carrying the parts of a curve boundary: an array of 3d entities, an array of 2d
 * curves, an element count and an orientation flag for each dimension. Its fields are internal, so
 * only code in this library fills them in, and CurveBoundary.Contour passes them to Set.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
    public struct CurveBoundaryData
    {
        #region Fields
        internal Curve2d[] curve2ds;
        internal Entity3d[] curve3ds;
        internal int numElements;
        internal bool orientation2d;
        internal bool orientation3d;
        #endregion

        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        override public bool Equals(Object obj)
        {
            // null, and boxed values of any other type, compare unequal.
            if (obj is CurveBoundaryData)
            {
                CurveBoundaryData other = (CurveBoundaryData)obj;
                return IsEqualTo(other);
            }
            return false;
        }

        public Curve2d[] GetCurve2ds()
        {
            // Returns the stored array itself, so changes made to it through the result are seen
            // by this value and by any copy of it.
            return curve2ds;
        }

        public Entity3d[] GetCurve3ds()
        {
            return curve3ds;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CurveBoundaryData a)
        {
            // The arrays are compared by reference and numElements is not compared: two values
            // built from separate arrays holding the same curves are unequal, while two values
            // sharing both arrays and both flags are equal even if their counts differ.
            return orientation3d == a.orientation3d && orientation2d == a.orientation2d && curve3ds == a.curve3ds && curve2ds == a.curve2ds;
        }
        #endregion

        #region Operators
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CurveBoundaryData a, CurveBoundaryData b)
        {
            return a.IsEqualTo(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CurveBoundaryData a, CurveBoundaryData b)
        {
            return !a.IsEqualTo(b);
        }
        #endregion

        #region Properties

        public bool Orientation2d
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return orientation2d;
            }
        }

        public bool Orientation3d
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return orientation3d;
            }
        }
        #endregion
    }
}
