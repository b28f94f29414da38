/*
 * Grid diagnostic spaces Object 0, World 1 and Camera 2, by position.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum DiagnosticGridMode
  {
    Object,
    World,
    Camera
  }
}
