namespace Teigha.GraphicsInterface
{
  public abstract partial class DrawableTraits
  {
    /// <summary>
    /// For traits implemented in managed code.
    /// </summary>
    protected DrawableTraits()
    {
    }
  }
}
