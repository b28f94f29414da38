/*
 * Two validation levels; full validation is zero, so it is the default value.
 */
using System;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation {
  /// <summary>
  /// Enum ValidationLevel
  /// </summary>
  [WrapperAttribute("BrValidationLevel")]
  public enum ValidationLevel {
    FullValidation = 0,
    NoValidation = 1,
  }
}
