using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {
/// <summary>Структура для обработки и хранения информации о FullDwgVersion.
/// </summary>
public struct FullDwgVersion
{
    private DwgVersion version;

    private MaintenanceReleaseVersion maintenanceVersion;

    /// <summary>Конструктор заполняющий структуру на основе полученных параметров версии.
    ///
    /// <para>Corresponds to C++ function:  OdDb::FullDwgVersion::FullDwgVersion()</para>
    /// </summary>
    public FullDwgVersion(DwgVersion majorVersion, MaintenanceReleaseVersion minorVersion) {
      version = majorVersion;
      maintenanceVersion = minorVersion;
    }

    internal FullDwgVersion(OdDb.DwgVersion ver, MaintenanceReleaseVersion mrv) {
      version = (DwgVersion)ver;
      maintenanceVersion = mrv;
    }

    /// <summary>Get hash code.
    ///
    /// <para>Corresponds to C++ type:  override int GetHashCode();</para>
    /// </summary>
    public override int GetHashCode() {
      return (int)version * 127 + (int)maintenanceVersion;
    }

    /// <summary>Comparison operator.
    ///
    /// <para>Corresponds to C++ function:  OdDb::FullDwgVersion::operator==(const OdDb::FullDwgVersion)</para>
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(FullDwgVersion ver1, FullDwgVersion ver2) {
      if (ver1.version == ver2.version)
      {
        MaintenanceReleaseVersion maintenanceReleaseVersion = ver1.maintenanceVersion;
        MaintenanceReleaseVersion maintenanceReleaseVersion2 = ver2.maintenanceVersion;
        if (maintenanceReleaseVersion == maintenanceReleaseVersion2)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>Comparison operator.
    ///
    /// <para>Corresponds to C++ function:  OdDb::FullDwgVersion::operator!=(const OdDb::FullDwgVersion)</para>
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(FullDwgVersion ver1, FullDwgVersion ver2) {
      if (ver1.version == ver2.version)
      {
        MaintenanceReleaseVersion maintenanceReleaseVersion = ver1.maintenanceVersion;
        MaintenanceReleaseVersion maintenanceReleaseVersion2 = ver2.maintenanceVersion;
        if (maintenanceReleaseVersion != maintenanceReleaseVersion2)
        {
          return true;
        }
        return false;
      }
      return true;
    }

    public override string ToString() {
      DwgVersion dwgVersion = version;
      return dwgVersion.ToString() + "," + maintenanceVersion.ToString();
    }

    public DwgVersion MajorVersion => version;

    public MaintenanceReleaseVersion MinorVersion => maintenanceVersion;
  }
}
