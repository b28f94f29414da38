// Stand-in for the structural-steel host's API: a fitting (end cut to a plane) and a cut plane.
using System;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class Fitting : ModelObject
    {
        public ModelObject Father;
        public Plane Plane = new Plane();

        internal override bool IsValid() { return Father != null && Father.Identifier.ID > 0; }

        internal override bool DependsOn(int id) { return Is(Father, id); }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.FITTING; } }
    }

    [Serializable]
    public class CutPlane : ModelObject
    {
        public ModelObject Father;
        public Plane Plane = new Plane();

        internal override bool IsValid() { return Father != null && Father.Identifier.ID > 0; }

        internal override bool DependsOn(int id) { return Is(Father, id); }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.CUTPLANE; } }
    }
}
