using Teigha.Aec.Arch.DatabaseServices;

// Disable warnings about empty statements and unnecessary casts.
#pragma warning disable 642, 1634

namespace Teigha.Aec.Arch.DatabaseServices {
public enum WallJustificationType: int
{
    Baseline = 3,
    Center = 1,
    Left = 0,
    Right = 2,
};
}
