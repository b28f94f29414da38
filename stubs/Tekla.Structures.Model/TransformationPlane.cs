// Stand-in for the structural-steel host's API: a work plane (local coordinate system) and its matrices.
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class TransformationPlane
    {
        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }

        /// <summary>The global plane.</summary>
        public TransformationPlane() { Set(new CoordinateSystem()); }

        /// <summary>A plane whose system is given in the current work plane.</summary>
        public TransformationPlane(CoordinateSystem cs) { Set(ModelStore.Transform(ModelStore.CurrentPlane.TransformationMatrixToGlobal, cs)); }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY) : this(new CoordinateSystem(origin, axisX, axisY)) { }

        private void Set(CoordinateSystem cs)
        {
            TransformationMatrixToGlobal = MatrixFactory.FromCoordinateSystem(cs);
            TransformationMatrixToLocal = MatrixFactory.ToCoordinateSystem(cs);
        }
    }
}
