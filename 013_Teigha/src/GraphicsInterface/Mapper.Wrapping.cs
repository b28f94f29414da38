/*
 * Wraps a native OdGiMapper pointer in a new managed Mapper, passing false.
 */
namespace Teigha.GraphicsInterface
{
  public sealed partial class Mapper
  {
    private static unsafe Mapper CreateWrapper(OdGiMapper* mapper)
    {
      return new Mapper((System.IntPtr)mapper, false);
    }
  }
}
