/*
 * Managed plot settings wrapper, base of Layout; GetImpObj casts the held pointer and the
 * constructor forwards ownership to DBObject.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPlotSettings")]
  public class PlotSettings : DBObject
  {
    internal unsafe OdDbPlotSettings* GetImpObj()
    {
      return (OdDbPlotSettings*)UnmanagedObject.ToPointer();
    }
    protected internal PlotSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
