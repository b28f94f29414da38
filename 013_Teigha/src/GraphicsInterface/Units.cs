/*
 * Gives each raster image unit a fixed integer code from the native OdGiRasterImage::Units
 * enumeration; members are listed alphabetically, so the codes 0 to 20 appear out of order.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  /// <summary>
  /// Managed wrapper class for C++ class OdGiRasterImage::Units
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("OdGiRasterImage::Units")]
  public enum Units
  {
    Angstroms = 11,
    Astronomical = 18,
    Centimeter = 2,
    Decimeters = 14,
    Dekameters = 15,
    Foot = 6,
    Gigameters = 17,
    Hectometers = 16,
    Inch = 5,
    Kilometer = 4,
    LightYears = 19,
    Meter = 3,
    Microinches = 9,
    Microns = 13,
    Mile = 8,
    Millimeter = 1,
    Mils = 10,
    Nanometers = 12,
    /// <summary>
    /// None is 0, so a default-initialized Units value means no unit.
    /// </summary>
    None = 0,
    Parsecs = 20,
    Yard = 7
  }

}
