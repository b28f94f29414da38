/*
 * Reads the database and the plot-generation flag from the native drawing context.
 */
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
  partial class ImpContext
  {
    public override unsafe Database Database
    {
      // Wraps the native database pointer, passing false as the second argument.
      get { return Database.Create((System.IntPtr)NativeMethods.OdGiContext_database(GetImpObj()), false); }
    }

    public override unsafe bool IsPlotGeneration
    {
      // The native bool is marshalled as a single byte.
      [return: MarshalAs(UnmanagedType.U1)]
      get { return NativeMethods.OdGiContext_isPlotGeneration(GetImpObj()); }
    }
  }
}
