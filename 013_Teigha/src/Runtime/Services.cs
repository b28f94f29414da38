/*
 * Services calls Init when constructed and then registers itself as the static Current instance;
 * either Dispose path calls UnInit.
 */
using System;

namespace Teigha.Runtime
{
  public partial class Services : IDisposable
  {
    static Services _Services = null;
    public Services()
    {
      Init();
      // Set after Init, so Current changes only once initialisation has returned, and a newer
      // instance overwrites an older one.
      _Services = this;
    }

    void Dispose_DisposeServices()
    {
      UnInit();
    }

    void Finilize_DisposeServices()
    {
      UnInit();
    }
    public static Services Current { get { return _Services; } set { _Services = value; } }



    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
        this.Dispose_DisposeServices();
      else
      {
        this.Finilize_DisposeServices();
      }
    }

    public void Dispose()
    {

      Dispose(true);   // call method to dispose of both
      //   resources
      System.GC.SuppressFinalize(this);
    }
  }
}
