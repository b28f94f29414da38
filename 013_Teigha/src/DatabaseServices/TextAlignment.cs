/*
 * Three-value text alignment enum whose members get implicit values 0, 1 and 2, from left to
 * right.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbGeoPositionMarker::TextAlignmentType")]
  public enum TextAlignment
  {
    LeftAlignment,
    CenterAlignment,
    RightAlignment,
  }
}
