using Teigha.Aec.Arch.DatabaseServices;

// Disable warnings about empty statements and unnecessary casts.
#pragma warning disable 642, 1634

namespace Teigha.Aec.Arch.DatabaseServices {
public enum InstanceBasedValueOperatorType: int
{
    Divide = 0,
    Minus = 1,
    Multiply = 2,
    Plus = 3,
};
}
