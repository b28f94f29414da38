/*
 * Two-state layer switch where Off is 0 and On is 1.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdUnderlayLayer::State")]
  public enum UnderlayLayerState
  {
    Off,
    On
  }
}
