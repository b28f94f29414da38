/*
 * FillAlways is 1 and FillNever is 2, so 0 names neither.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiFillType")]
  public enum FillType
  {
    FillAlways = 1, 
    FillNever = 2
  }
}
