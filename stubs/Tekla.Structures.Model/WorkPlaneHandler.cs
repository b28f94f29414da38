// Stand-in for the structural-steel host's API: gets and sets the current work plane.
namespace Tekla.Structures.Model
{
    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane() { return ModelStore.CurrentPlane; }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            if (plane == null) return false;
            ModelStore.CurrentPlane = plane;
            return true;
        }
    }
}
