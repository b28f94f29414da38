/*
 * Line patterns starting at Solid 1 and counting up to SparseDot 11, so 0 names none.
 */
namespace Teigha.GraphicsInterface 
{
  public enum Linetype
  {
    Solid = 1,
    Dashed,
    Dotted,
    ShortDash,
    MediumDash,
    LongDash,
    DoubleShortDash,
    DoubleMediumDash,
    DoubleLongDash,
    MediumLongDash,
    SparseDot
  }
}
