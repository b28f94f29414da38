/*
 * Edge models NoEdges 0, Isolines 1 and FacetEdges 2, numbered implicitly.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum EdgeModel
  {
    NoEdges,
    Isolines,
    FacetEdges,
  }
}
