/*
 * Names three default lighting setups; OneLight is 0 and so the default.
 */
using System;


namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum DefaultLightingType
  {
    BackLight = 2,
    OneLight = 0,
    TwoLights = 1
  }

}
