// Stand-in for the structural-steel host's API: tolerances the geometry classes compare with.
namespace Tekla.Structures.Geometry3d
{
    public class GeometryConstants
    {
        public const double DISTANCE_EPSILON = 0.0001;
        public const double ANGULAR_EPSILON = 0.000001;
    }
}
