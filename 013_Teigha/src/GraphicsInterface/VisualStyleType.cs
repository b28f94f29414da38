/*
 * Names seventeen visual style types numbered consecutively from 0 to 16 in declaration order, so
 * Flat is the default and ColorChange the highest.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum VisualStyleType
  {
    Flat = 0,
    FlatWithEdges = 1,
    Gouraud = 2,
    GouraudWithEdges = 3,
    Wireframe2D = 4,
    Wireframe3D = 5,
    Hidden = 6,
    Basic = 7,
    Realistic = 8,
    Conceptual = 9,
    Custom = 10,
    Dim = 11,
    Brighten = 12,
    Thicken = 13,
    LinePattern = 14,
    FacePattern = 15,
    ColorChange = 16
  }

}
