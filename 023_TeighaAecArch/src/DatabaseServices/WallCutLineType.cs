using Teigha.Aec.Arch.DatabaseServices;

// Disable warnings about empty statements and unnecessary casts.
#pragma warning disable 642, 1634

namespace Teigha.Aec.Arch.DatabaseServices {
public enum WallCutLineType: int
{
    RoofLine = 0,
    FloorLine = 1,
};
}
