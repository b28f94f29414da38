/*
 * Loop classifications with explicit values 0 to 3; unclassified is zero, so it is the default.
 */
using System;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation {
  /// <summary>
  /// Enum LoopType
  /// </summary>
  [WrapperAttribute("BrLoopType")]
  public enum LoopType {
    LoopUnclassified = 0,
    LoopExterior = 1,
    LoopInterior = 2,
    LoopWinding = 3,
  }
}
