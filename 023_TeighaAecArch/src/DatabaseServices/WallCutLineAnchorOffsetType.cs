using Teigha.Aec.Arch.DatabaseServices;

// Disable warnings about empty statements and unnecessary casts.
#pragma warning disable 642, 1634

namespace Teigha.Aec.Arch.DatabaseServices {
public enum WallCutLineAnchorOffsetType: int
{
    FromBaseHeight = 7,
    FromBaseline = 2,
    FromMidpointOfNeighbors = 6,
    FromNextAnchor = 5,
    FromPreviousAnchor = 4,
    FromWallEnd = 1,
    FromWallMidpoint = 3,
    FromWallStart = 0,
};
}
