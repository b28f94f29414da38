/*
 * Layout wrapper built on PlotSettings, holding the same native pointer read as a layout; its
 * initialization and thumbnail members are unsupported.
 */
using System;
using System.Drawing;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLayout")]
  public class Layout : PlotSettings
  {
    internal unsafe OdDbLayout* GetImpObj()
    {
      return (OdDbLayout*)UnmanagedObject.ToPointer();
    }
    protected internal Layout(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Every call to Initialize, and every get or set of Thumbnail, throws with
    /// ErrorStatus.NotImplementedYet, so callers must not depend on them.
    /// </summary>
    public ObjectId Initialize() => throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    public Bitmap Thumbnail { get => throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); set => throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); }
  }
}
