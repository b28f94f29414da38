/*
 * Material map filter where Default is 0 and None is 1, not the zero default.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMaterialMap::Filter")]
  public enum MapFilter
  {
    Default,
    None,
  }
}
