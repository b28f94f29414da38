/*
 * NoLighting 0, PerFaceLighting 1 and PerVertexLighting 2.
 */
namespace Teigha.GraphicsInterface
{
  public enum LightingQuality
  {
    NoLighting,
    PerFaceLighting,
    PerVertexLighting
  }
}
