// Stand-in for the structural-steel host's API: a cut (or add) of a part by an operative part.
using System;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class BooleanPart : ModelObject
    {
        /// <summary>The class the host gives operative parts.</summary>
        public const string BooleanOperativeClassName = "BlOpCl";

        public ModelObject Father;
        public enum BooleanTypeEnum { BOOLEAN_ADD = 1, BOOLEAN_CUT = 2, BOOLEAN_WELDPREP = 3 }

        public Part OperativePart;
        public BooleanTypeEnum Type = BooleanTypeEnum.BOOLEAN_CUT;

        public bool SetOperativePart(Part part)
        {
            OperativePart = part;
            return part != null;
        }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.BOOLEANPART; } }

        internal override bool IsValid() { return Father != null && Father.Identifier.ID > 0 && OperativePart != null; }

        internal override bool DependsOn(int id) { return Is(Father, id); }
    }
}
