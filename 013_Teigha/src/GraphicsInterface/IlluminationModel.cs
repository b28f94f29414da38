/*
 * Two shader models, BlinnShader 0 and MetalShader 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum IlluminationModel
  {
    BlinnShader,
    MetalShader,
  }
}
