/*
 * Three update actions, with None as 0, Ignore as 1 and UpdateRequired as 2.
 */
namespace Teigha.DatabaseServices
{
  public enum UpdateAction
  {
    Ignore = 1,
    None = 0,
    UpdateRequired = 2
  }
}
