using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Defines the interface to a set of manipulation parameters for
  /// an abstract viewport-like entity.
  /// </summary>
  [Wrapper("OdAbstractViewPE")]
  public partial class AbstractViewPE : RXObject
  {
    internal RXObject m_pViewport;

    internal unsafe OdAbstractViewPE* GetImpObj()
    {
      return (OdAbstractViewPE*)UnmanagedObject;
    }
    internal AbstractViewPE(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
    base(unmanagedPointer, autoDelete) { }

    static public unsafe RXClass GetClass()
    {
      return new RXClass(((IntPtr)Module1.OdAbstractViewPE_desc()), false);
    }

    /// <summary>
    /// Sets the given view(AbstractView)'s limits to the current extents (bounding box of everything) it contains.
    /// </summary>
    /// <returns>A status code that indicates the success or failure of the operation </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ZoomExtents(BoundBlock3d pExtents)
    {
      return ZoomExtents(pExtents, 1.02);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ZoomExtents()
    {
      return ZoomExtents(null);
    }
  }
}
