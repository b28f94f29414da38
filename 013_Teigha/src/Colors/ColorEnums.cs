/*
 * Declares the color-method and transparency-method enumerations, each marked with a Wrapper
 * attribute naming a native enumeration; they carry only values and no behavior.
 */
namespace Teigha.Colors
{
    [Teigha.Runtime.Wrapper("OdCmEntityColor::ColorMethod")]
    public enum ColorMethod : int
    {
        ByLayer = 192,
        ByBlock = 193,
        ByColor = 194,
        ByAci = 195,
        ByPen = 196,
        Foreground = 197,
        LayerOff = 198,
        LayerFrozen = 199,
        None = 200,
    }

    [Teigha.Runtime.Wrapper("OdCmTransparency::transparencyMethod")]
    public enum TransparencyMethod : int
    {
        ByLayer = 0,
        ByBlock = 1,
        ByAlpha = 2,
        ErrorValue = 3,
    }
}
