/*
 * Deviation kinds declared out of order; the values are Circle 0, Curve 1, Boundary 2, Isoline 3
 * and Facet 4.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiDeviationType")]
  public enum DeviationType
  {
    MaxDevForBoundary = 2,
    MaxDevForCircle = 0,
    MaxDevForCurve = 1,
    MaxDevForFacet = 4,
    MaxDevForIsoline = 3
  }
}
