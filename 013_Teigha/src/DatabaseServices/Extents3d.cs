/*
 * Declares an empty value type with no fields or members.
 */
namespace Teigha.DatabaseServices
{
  public struct Extents3d
  {
  }
}
