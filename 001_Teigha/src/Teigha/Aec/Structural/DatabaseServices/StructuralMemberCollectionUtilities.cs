/*
 * Four integer-backed enums with explicit values, so each stored number stays fixed whatever the
 * declaration order.
 */
namespace Teigha.Aec.Structural.DatabaseServices
{
  /// <summary>
  /// Besides Baseline at 0, values 1 to 9 run row by row from TopLeft to BottomRight.
  /// </summary>
  public enum Justification : int
  {
    Baseline = 0,
    BottomCenter = 8,
    BottomLeft = 7,
    BottomRight = 9,
    MiddleCenter = 5,
    MiddleLeft = 4,
    MiddleRight = 6,
    TopCenter = 2,
    TopLeft = 1,
    TopRight = 3,
  }

  public enum MemberType : int
  {
    Beam = 0,
    Brace = 2,
    Column = 1,
  }

  /// <summary>
  /// End is 0 here but 2 in TrimPlaneFrom, so a plain cast between them mismatches names.
  /// </summary>
  public enum RelativeEnd : int
  {
    End = 0,
    Start = 1,
  }

  public enum TrimPlaneFrom : int
  {
    Both = 0,
    Start = 1,
    End = 2,
  }
}
