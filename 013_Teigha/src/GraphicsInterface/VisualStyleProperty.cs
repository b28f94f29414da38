/*
 * Identifies each visual style property by its integer index in the native
 * AcGiVisualStyleProperties::Property enumeration. Members are sorted by name, so the values
 * appear out of order, but the real properties fill 0 to 57 without gaps. PropertyCount and
 * InvalidProperty lie just outside that range, one on each side.
 */
using System;


namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt16 = System.UInt16;
  using OdUInt8 = System.Byte;

  /// <summary>
  /// Managed wrapper class for C++ class AcGiVisualStyleProperties::Property
  /// </summary>
  [Teigha.Runtime.WrapperAttribute("AcGiVisualStyleProperties::Property")]
  public enum VisualStyleProperty
  {
    BloomEffect = 35,
    BloomIntensity = 50,
    BloomRadius = 43,
    BloomThreshold = 42,
    BlurAmount = 37,
    BlurEffect = 33,
    Color = 51,
    DepthOfField = 55,
    DisplayBrightness = 26,
    DisplayShadowType = 27,
    DisplayStyle = 25,
    EdgeColor = 15,
    EdgeCreaseAngle = 13,
    EdgeHaloGap = 22,
    EdgeHidePrecision = 24,
    EdgeIntersectionColor = 9,
    EdgeIntersectionLinePattern = 12,
    EdgeIsolines = 23,
    EdgeJitterAmount = 19,
    EdgeModel = 7,
    EdgeModifier = 14,
    EdgeObscuredColor = 10,
    EdgeObscuredLinePattern = 11,
    EdgeOpacity = 16,
    EdgeOverhang = 18,
    EdgeSilhouetteColor = 20,
    EdgeSilhouetteWidth = 21,
    EdgeStyle = 8,
    EdgeTexturePath = 54,
    EdgeWidth = 17,
    EdgeWiggleAmount = 53,
    FaceAdjustment = 45,
    FaceColorMode = 2,
    /// <summary>
    /// FaceLightingModel holds 0, the first index and the default value of a VisualStyleProperty
    /// variable.
    /// </summary>
    FaceLightingModel = 0,
    FaceLightingQuality = 1,
    FaceModifier = 3,
    FaceMonoColor = 6,
    FaceOpacity = 4,
    FaceSpecular = 5,
    FocusDistance = 56,
    FocusWidth = 57,
    /// <summary>
    /// InvalidProperty is -1, below the lowest real index 0, so it never names a real property.
    /// </summary>
    InvalidProperty = -1,
    LightingEnabled = 30,
    MonoEffect = 32,
    PastelEffect = 36,
    PencilAngle = 38,
    PencilColor = 41,
    PencilEffect = 34,
    PencilPattern = 40,
    PencilScale = 39,
    PostBrightness = 47,
    PostContrast = 46,
    PosterizeEffect = 31,
    PostPower = 48,
    /// <summary>
    /// PropertyCount is 58, one past FocusWidth at 57, and equals the number of real properties; a
    /// loop from 0 to PropertyCount - 1 visits each one once.
    /// </summary>
    PropertyCount = 58,
    TintColor = 44,
    TintEffect = 49,
    Transparency = 52,
    UseDrawOrder = 28,
    ViewportTransparency = 29
  }

}
