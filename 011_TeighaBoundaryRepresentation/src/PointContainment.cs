/*
 * Containment results whose numbers differ from declared order: OnBoundary is 2, Outside 1.
 */
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation {
  public enum PointContainment {
    Inside = 0,
    OnBoundary = 2,
    Outside = 1,
  }
}
