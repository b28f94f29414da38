/*
 * Read-only event data naming a system variable plus a flag, both passed to the internal
 * constructor. Both are fixed at construction, and the Changed getter returns the stored flag
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public sealed class SystemVariableChangedEventArgs : EventArgs
  {
    private bool m_changed;
    private string m_name;

    internal SystemVariableChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool changed, string name)
    {
      this.m_changed = changed;
      this.m_name = name;
    }

    public bool Changed
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_changed;
      }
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
