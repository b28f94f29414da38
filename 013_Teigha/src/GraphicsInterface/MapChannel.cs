/*
 * Vertex map channel selector: AllChannels 0 and MapChannels 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiVertexData::MapChannel")]
  public enum MapChannel
  {
    AllChannels = 0,
    MapChannels = 1,
  }
}
