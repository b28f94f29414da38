/*
 * Declares an empty public class whose only member is a constructor that does nothing.
 */
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.Runtime
{
  public class Utilities
  {
    public Utilities()
    {
    }
  }
}
