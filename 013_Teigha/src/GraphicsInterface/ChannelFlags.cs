/*
 * Material channel bits marked as Flags; UseAll ORs the seven channel bits, 1 through 64, into 127
 * (0x7F).
 */
using System;

namespace Teigha.GraphicsInterface
{
  [Flags]
  public enum ChannelFlags
  {
    None = 0,
    UseDiffuse = 1 << 0,
    UseSpecular = 1 << 1,
    UseReflection = 1 << 2,
    UseOpacity = 1 << 3,
    UseBump = 1 << 4,
    UseRefraction = 1 << 5,
    UseNormalMap = 1 << 6,
    UseAll = UseDiffuse
    | UseSpecular
    | UseReflection
    | UseOpacity
    | UseBump
    | UseRefraction
    | UseNormalMap
  }
}
