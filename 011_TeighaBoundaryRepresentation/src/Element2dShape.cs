/*
 * Four shape options for 2D elements, implicitly numbered 0 to 3, so Default is the zero value.
 */
using System;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation {
  /// <summary>
  /// Enum Element2dShape
  /// </summary>
  [WrapperAttribute("Element2dShape")]
  public enum Element2dShape {
    Default,
    AllPolygons,
    AllQuadrilaterals,
    AllTriangles,
  }
}
