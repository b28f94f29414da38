/*
 * Event data carrying only a system variable's name, set by the internal constructor and read
 * through Name.
 */
using System;

namespace Teigha.DatabaseServices
{
  public sealed class SystemVariableChangingEventArgs : EventArgs
  {
    private string m_name;

    internal SystemVariableChangingEventArgs(string name)
    {
      this.m_name = name;
    }

    public string Name
    {
      get
      {
        return this.m_name;
      }
    }
  }
}
