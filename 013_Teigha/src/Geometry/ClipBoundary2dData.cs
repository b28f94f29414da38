/*
 * Holds the result of a 2D boundary clip: a clip condition, the clipped vertices and a label
 * collection. The fields are internal, so outside code reads them only through the properties.
 * Equality works field by field: the label collection is compared by reference, the vertex
 * collection through DisposableWrapper's == operator, and the condition by value.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    public struct ClipBoundary2dData
    {
        internal ClipCondition clipCondition;
        internal IntegerCollection clippedSegmentSourceLabel;
        internal Point2dCollection clippedVertices;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null or an object of any other type gives false before any field is read.
            if (!(obj is ClipBoundary2dData clipBoundary2dData))
            {
                return false;
            }

            return IsEqualTo(clipBoundary2dData);
        }

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// The label collections match only when both fields refer to the same object or both are
        /// null, and the condition must be exactly equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(ClipBoundary2dData other) => ((DisposableWrapper)clippedVertices == (DisposableWrapper)other.clippedVertices) && ((object)clippedSegmentSourceLabel == (object)other.clippedSegmentSourceLabel) && (clipCondition == other.clipCondition);

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ClipBoundary2dData lhs, ClipBoundary2dData rhs) => lhs.IsEqualTo(rhs);

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ClipBoundary2dData lhs, ClipBoundary2dData rhs) => !lhs.IsEqualTo(rhs);

        public Point2dCollection ClippedVertices => clippedVertices;

        public IntegerCollection ClippedSegmentSourceLabel => clippedSegmentSourceLabel;

        public ClipCondition ClipCondition => clipCondition;
    }
}
