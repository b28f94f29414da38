/*
 * Visible is 0, so a default-initialized value means visible; Invisible is 1.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum Visibility
  {
    Visible = 0,
    Invisible = 1
  }
}
