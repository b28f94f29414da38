/*
 * Two update directions numbered 1 and 2, so the default value 0 names neither.
 */
namespace Teigha.DatabaseServices
{
  public enum UpdateDirection
  {
    SourceToData = 1,
    DataToSource = 2
  }
}
