/*
 * Represents a 2D coordinate frame as an origin point and two axis vectors, stored exactly as
 * given. Equals, IsEqualTo and both operators compare the three parts within a tolerance, which is
 * Tolerance.Global unless one is passed. Each ToString overload prints the three parts in order,
 * formatting every part with the same format and provider.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
    public struct CoordinateSystem2d : IFormattable
    {
        internal Point2d origin;
        internal Vector2d xaxis;
        internal Vector2d yaxis;

        public CoordinateSystem2d(Point2d o, Vector2d x, Vector2d y)
        {
            origin = o;
            xaxis = x;
            yaxis = y;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Any object that is not a CoordinateSystem2d, including null, is unequal.
            if (obj is CoordinateSystem2d)
            {
                Tolerance tol = Tolerance.Global;
                CoordinateSystem2d s = (CoordinateSystem2d)obj;
                return IsEqualTo(s, tol);
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// All three parts must match within the tolerance. A frame with a reversed axis is
        /// therefore unequal even when the origins coincide.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CoordinateSystem2d arg, Tolerance tolerance) => arg.origin.IsEqualTo(origin, tolerance) && arg.xaxis.IsEqualTo(xaxis, tolerance) && arg.yaxis.IsEqualTo(yaxis, tolerance);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CoordinateSystem2d arg)
        {
            Tolerance tol = Tolerance.Global;
            return IsEqualTo(arg, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CoordinateSystem2d lhs, CoordinateSystem2d rhs)
        {
            Tolerance tol = Tolerance.Global;
            return lhs.IsEqualTo(rhs, tol);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CoordinateSystem2d lhs, CoordinateSystem2d rhs)
        {
            Tolerance tol = Tolerance.Global;
            return !lhs.IsEqualTo(rhs, tol);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // Produces text such as "(o,x,y)", where each letter stands for that part's own
            // ToString text. The parts are separated by commas with no spaces.
            return string.Format("({0},{1},{2})", new object[3]
            {
                origin.ToString(format,provider),
                xaxis.ToString(format, provider),
                yaxis.ToString(format, provider)            
            });
        }

        public string ToString(IFormatProvider provider) => ToString((string)null, provider);

        /// <summary>
        /// Passes null for both the format and the provider, leaving formatting to each part's own
        /// ToString.
        /// </summary>
        public override string ToString() => ToString((string)null, (IFormatProvider)null);

        public Point2d Origin => origin;

        public Vector2d Xaxis => xaxis;

        public Vector2d Yaxis => yaxis;
    }
}
