/*
 * Value type bundling the results of a surface-surface intersection: a dimension, an intersection
 * type and four configuration values, one for the left and one for the right side of each of the
 * two surfaces. The fields are internal and exposed only through read-only properties, so code
 * outside the library can read values but cannot fill them in. Equals, == and != all go through
 * IsEqualTo, which compares all six fields; a default instance has every field at zero.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    public struct SurfaceSurfaceIntersectorConfigurations
    {
        #region Fields
        internal int dim;
        internal SurfaceSurfaceIntersectorType intType;
        internal SurfaceSurfaceIntersectorConfiguration surf1Left;
        internal SurfaceSurfaceIntersectorConfiguration surf1Right;
        internal SurfaceSurfaceIntersectorConfiguration surf2Left;
        internal SurfaceSurfaceIntersectorConfiguration surf2Right;
        #endregion

        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        override public bool Equals(Object obj)
        {
            // null, and boxed values of any other type, compare unequal.
            if (!(obj is SurfaceSurfaceIntersectorConfigurations))
            {
                return false;
            }
            SurfaceSurfaceIntersectorConfigurations other = (SurfaceSurfaceIntersectorConfigurations)obj;
            return IsEqualTo(other);
        }

        public override int GetHashCode()
        {
            // Uses the default struct hash that ValueType provides.
            return base.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(SurfaceSurfaceIntersectorConfigurations a)
        {
            // All six fields must match: two values that agree on every side and on the type, but
            // have dim 1 and dim 0, compare unequal.
            return surf1Left == a.surf1Left && surf1Right == a.surf1Right && surf2Left == a.surf2Left && surf2Right == a.surf2Right && intType == a.intType && dim == a.dim;
        }
        #endregion

        #region Operators
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
        {
            // Shares IsEqualTo with Equals, so == and Equals always agree.
            return a.IsEqualTo(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
        {
            return !a.IsEqualTo(b);
        }
        #endregion

        #region Properties

        public int Dimension
        {
            get
            {
                return dim;
            }
        }

        public SurfaceSurfaceIntersectorType IntersectionType
        {
            get
            {
                return intType;
            }
        }

        /// <summary>
        /// The left and right values of each surface are separate fields; Surface1Left does not
        /// depend on Surface2Left.
        /// </summary>
        public SurfaceSurfaceIntersectorConfiguration Surface1Left
        {
            get
            {
                return surf1Left;
            }
        }

        public SurfaceSurfaceIntersectorConfiguration Surface2Left
        {
            get
            {
                return surf2Left;
            }
        }

        public SurfaceSurfaceIntersectorConfiguration Surface1Right
        {
            get
            {
                return surf1Right;
            }
        }

        public SurfaceSurfaceIntersectorConfiguration Surface2Right
        {
            get
            {
                return surf2Right;
            }
        }
        #endregion
    }
}
