/*
 * Shell classifications numbered 0 to 2; unclassified, at zero, is the default value.
 */
using System;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation {
  /// <summary>
  /// Enum ShellType
  /// </summary>
  [WrapperAttribute("BrShellType")]
  public enum ShellType {
    ShellUnclassified = 0,
    ShellExterior = 1,
    ShellInterior = 2,
  }
}
