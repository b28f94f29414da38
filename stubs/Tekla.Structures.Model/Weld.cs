// Stand-in for the structural-steel host's API: a weld between a main and a secondary object.
using System;

namespace Tekla.Structures.Model
{
    [Serializable]
    public abstract class BaseWeld : ModelObject
    {
        /// <summary>
        /// This stub declares only some of the host's weld types; the host's enum has further
        /// members, such as plug and spot welds.
        /// </summary>
        public enum WeldTypeEnum
        {
            WELD_TYPE_NONE = 0,
            WELD_TYPE_EDGE_FLANGE = 1,
            WELD_TYPE_SQUARE_GROOVE_SQUARE_BUTT = 2,
            WELD_TYPE_BEVEL_GROOVE_SINGLE_V_BUTT = 3,
            WELD_TYPE_BEVEL_GROOVE_SINGLE_BEVEL_BUTT = 4,
            WELD_TYPE_FILLET = 10,
        }

        public ModelObject MainObject;
        public ModelObject SecondaryObject;
        public bool ShopWeld = true;
        public WeldTypeEnum TypeAbove = WeldTypeEnum.WELD_TYPE_FILLET;
        public WeldTypeEnum TypeBelow = WeldTypeEnum.WELD_TYPE_NONE;

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.WELD; } }

        internal override bool IsValid() { return MainObject != null && SecondaryObject != null && MainObject.Identifier.ID > 0 && SecondaryObject.Identifier.ID > 0; }

        internal override bool DependsOn(int id) { return Is(MainObject, id) || Is(SecondaryObject, id); }
    }

    [Serializable]
    public class Weld : BaseWeld
    {
    }
}
