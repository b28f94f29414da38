/*
 * Unit categories as powers of two from 1 to 32, plus AngleNotTransformed at 65536, which is bit
 * 16.
 */
namespace Teigha.DatabaseServices
{
  public enum UnitType
  {
    Unitless = 0,
    Distance = 1,
    Angle = 2,
    Area = 4,
    Volume = 8,
    Currency = 16,
    Percentage = 32,
    AngleNotTransformed = 65536,
  }
}
