/*
 * Managed wrapper for the native OdDbAbstractViewportData type, derived from AbstractViewPE; its
 * GetImpObj and GetClass hide the base versions to return the derived native pointer and class
 * descriptor.
 */
using System;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Transient class holder for AbstractViewport data
  /// </summary>
  [Wrapper("OdDbAbstractViewportData")]
  public class AbstractViewportData : AbstractViewPE
  {
    internal unsafe new OdDbAbstractViewportData* GetImpObj()
    {
      return (OdDbAbstractViewportData*)UnmanagedObject;
    }
    static public new unsafe RXClass GetClass()
    {
      return new RXClass(((IntPtr)Module1.OdDbAbstractViewportData_desc()), false);
    }
  }
}
