/*
 * Event data carrying a GsModule. The setter accepts only the module already held and throws
 * Teigha.Runtime.Exception for any other value.
 */
using System;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public sealed class ModuleEventArgs : System.EventArgs
  {
    private GsModule m_module;
    internal ModuleEventArgs(GsModule m)
    {
      m_module = m;
    }
    public GsModule Module
    {
      get
      {
        return m_module;
      }
      set
      {
        if(value != m_module)
          throw new Teigha.Runtime.Exception();
      }
    }
  }
}
