/*
 * Mapper auto-transform modes: InheritAutoTransform 0, None 1, TransformObject 2 and Model 4.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMapper::AutoTransform")]
  public enum AutoTransform
  {
    InheritAutoTransform = 0,
    Model        = 4,
    None         = 1,
    TransformObject = 2
  }
}
