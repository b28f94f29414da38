using System;

namespace Teigha.Runtime
{
  /// <summary>
  /// Names the module a dynamic linker event is about.
  /// </summary>
  public sealed class DynamicLinkerEventArgs : EventArgs
  {
    private string m_fileName;

    public DynamicLinkerEventArgs(string fileName)
    {
      m_fileName = fileName;
    }

    public string FileName
    {
      get { return m_fileName; }
    }
  }
}
