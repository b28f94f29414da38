/*
 * Names fourteen open-shape kinds as int values 0 through 13, each used once, listed
 * alphabetically rather than by value.
 */
using Teigha.Aec.Arch.DatabaseServices;

// Disable warnings about empty statements and unnecessary casts.
#pragma warning disable 642, 1634

namespace Teigha.Aec.Arch.DatabaseServices {
public enum OpenShapeType: int
{
    Arched = 5,
    Custom = 13,
    Gothic = 7,
    HalfRound = 2,
    Hexagon = 12,
    IsoscelesTriangle = 8,
    Octagon = 11,
    Oval = 4,
    PeakPentagon = 10,
    QuarterRound = 3,
    /// <summary>
    /// Rectangular holds 0, so it is the default value of any uninitialized OpenShapeType.
    /// </summary>
    Rectangular = 0,
    RightTriangle = 9,
    Round = 1,
    Trapezoid = 6,
};
}
