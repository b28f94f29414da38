// Stand-in for the native kernel layer's namespaces that kept Teigha files import with `using` but
// take no type from (their types live in the kernel's mixed-mode part, which stays out).
namespace Teigha.Core { }
namespace Teigha.PlatformServices { }
namespace Teigha.TD.TDMgmtWrapper { }
namespace Teigha.GraphicsInterface.internalutils { }

namespace Teigha.Core
{
  // Stand-in for the kernel's array allocator functions that kept files call.
  internal static class Ave
  {
    internal static void odrxAvArrayDelete(System.IntPtr pArray) { }
  }
}

namespace Teigha.GraphicsInterface.Internal
{
  // Stand-in for the kernel's operator delete as the drawing interface wrappers call it.
  internal static unsafe class StaticMethods
  {
    internal static void operator_delete(void* p) { }
  }
}

namespace Teigha.Core.Ge
{
  // Stand-in for the kernel's geometry allocator functions that kept files call.
  internal static class Ge
  {
    internal static void odgeDelete(System.IntPtr pObject, int count) { }
  }
}
