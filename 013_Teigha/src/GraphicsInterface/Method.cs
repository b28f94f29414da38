/*
 * Color method where Inherit is 0, so default-initialized values inherit; Override is 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMaterialColor::Method")]
  public enum Method
  {
    Inherit,
    Override
  }
}
