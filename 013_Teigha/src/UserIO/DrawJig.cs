using System;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;

namespace Teigha.UserIO
{
  /// <summary>
  /// A jig that draws its preview itself in WorldDraw.
  /// </summary>
  public abstract class DrawJig : Jig
  {
    protected DrawJig()
    {
    }

    public abstract bool WorldDraw(WorldDraw draw);
  }
}
