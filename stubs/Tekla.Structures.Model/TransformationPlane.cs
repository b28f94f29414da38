// Stand-in for the structural-steel host's API: a work plane (local coordinate system) and its matrices.
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class TransformationPlane
    {
        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }

        public TransformationPlane() : this(new CoordinateSystem()) { }

        public TransformationPlane(CoordinateSystem cs)
        {
            TransformationMatrixToGlobal = MatrixFactory.FromCoordinateSystem(cs);
            TransformationMatrixToLocal = MatrixFactory.ToCoordinateSystem(cs);
        }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY) : this(new CoordinateSystem(origin, axisX, axisY)) { }
    }
}
