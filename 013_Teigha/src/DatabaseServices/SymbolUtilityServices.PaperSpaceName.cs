namespace Teigha.DatabaseServices
{
  public sealed partial class SymbolUtilityServices
  {
    /// <summary>
    /// The name paper space layout blocks start with.
    /// </summary>
    public static string BlockPaperSpaceName
    {
      get { return "*Paper_Space"; }
    }
  }
}
