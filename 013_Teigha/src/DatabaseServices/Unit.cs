/*
 * Raster image length units with explicit values 0 to 20, None being 0. The numbering differs from
 * UnitsValue: Meter is 3 here but Meters is 6 there, so convert by name rather than by casting the
 * integer.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdGiRasterImage::Units")]
  public enum Unit
  {
      None = 0,
      Millimeter = 1,
      Centimeter = 2,
      Meter = 3,
      Kilometer = 4,
      Inch = 5,
      Foot = 6,
      Yard = 7,
      Mile = 8,
      Microinches = 9,
      Mils = 10,
      Angstroms = 11,
      Nanometers = 12,
      Microns = 13,
      Decimeters = 14,
      Dekameters = 15,
      Hectometers = 16,
      GigaMeters = 17,
      Astronomical = 18,
      LightYears = 19,
      Parsecs = 20
  }
}
