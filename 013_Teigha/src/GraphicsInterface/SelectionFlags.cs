/*
 * Selection bits marked as Flags: SelectionIgnore 1 and HighlightingGeometry 2 combine to 3.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiSubEntityTraits::SelectionFlags")]
  [Flags]
  public enum SelectionFlags
  {
    NoSelectionFlags       = 0,
    SelectionIgnore        = 0x0001,
    HighlightingGeometry   = 0x0002
  }
}
