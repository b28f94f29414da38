namespace Teigha.Runtime
{
  public partial class Services
  {
    /// <summary>
    /// Starts the kernel's runtime for the lifetime of this object.
    /// </summary>
    private void Init()
    {
      TD_Db.odInitialize();
    }

    private void UnInit()
    {
      TD_Db.odUninitialize();
    }
  }
}
