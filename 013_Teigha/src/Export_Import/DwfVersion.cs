using Teigha.Runtime;

namespace Teigha.Export_Import
{
  /// <summary>
  /// Enumeration of DWF3 format versions
  /// </summary>
  [Wrapper("DwfVersion")]
  public enum DwfVersion
  {
    /// <summary>
    /// 4.2 version of DWF-format
    /// </summary>
    Dwf_v42 = 42,
    /// <summary>
    /// 5.5 version of DWF-format
    /// </summary>
    Dwf_v55 = 55,
    /// <summary>
    /// 6.0 version of DWF-format
    /// </summary>
    Dwf_v60 = 600,
    /// <summary>
    /// Unknown 6.x version of DWF-format
    /// </summary>
    Dwf_v6_unknown = 602
  }
}
