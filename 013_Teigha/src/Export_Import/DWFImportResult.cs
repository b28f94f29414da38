/*
 * Success is 0, and each failure kind follows implicitly, from Fail at 1 to Bad_database at 4.
 */
namespace Teigha.Export_Import 
{
  public enum DWFImportResult
  {
    Success = 0,
    Fail,
    Bad_password,
    Bad_file,
    Bad_database
  }
}
