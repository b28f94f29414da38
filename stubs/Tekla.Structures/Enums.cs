// Stand-in for the structural-steel host's API: the common enums that plug-in attributes name.
namespace Tekla.Structures
{
    public enum AutoDirectionTypeEnum
    {
        AUTODIR_NA = 0,
        AUTODIR_BASIC = 1,
        AUTODIR_DETAIL = 2,
        AUTODIR_FROM_ATTRIBUTE_FILE = 3,
    }

    public enum PositionTypeEnum
    {
        MIDDLE_PLANE = 0,
        BOX_PLANE = 1,
        COLLISION_PLANE = 2,
        GUSSET_PLANE = 3,
    }

    public enum DetailTypeEnum
    {
        END = 0,
        INTERMEDIATE = 1,
        INTERMEDIATE_REVERSE = 2,
    }
}
