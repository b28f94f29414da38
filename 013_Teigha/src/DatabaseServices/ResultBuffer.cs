namespace Teigha.DatabaseServices
{
  /// <summary>
  /// DXF group code of a TypedValue.
  /// </summary>
  public enum DxfCode
  {
  }

  /// <summary>
  /// A value with its DXF group code.
  /// </summary>
  public struct TypedValue
  {
  }

  /// <summary>
  /// An ordered list of typed values.
  /// </summary>
  public sealed class ResultBuffer
  {
  }

  /// <summary>
  /// Drawing file format versions.
  /// </summary>
  public enum DwgVersion
  {
    AC1012,
    AC1013,
    AC1014,
    AC1500,
    AC1015,
    AC1800,
    AC1021,
    AC1024,
    AC1027,
  }
}
