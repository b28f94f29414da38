/*
 * Prompt result for a file name prompt. The chosen file travels as the base StringResult, and a
 * read-only flag is set only through the constructor.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptFileNameResult : PromptResult
  {
    private string[] m_files;
    private bool m_readOnly;

    /// <summary>
    /// Both ToString forms return null, unlike the other result types.
    /// </summary>
    public override string ToString()
    {
      return null;
    }


    new public string ToString(System.IFormatProvider provider)
    {
      return null;
    }

    /// <summary>
    /// This property has no setter, so the constructor is the only place the flag is set.
    /// </summary>
    public bool ReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_readOnly;
      }
    }

    /// <summary>
    /// The default status is OK with an empty file string.
    /// </summary>
    public PromptFileNameResult()
      : base(PromptStatus.OK, "")
    {
    }

    public PromptFileNameResult(PromptStatus eStatus, string strFile, [MarshalAs(UnmanagedType.U1)] bool readOnly)
      : base(eStatus, strFile)
    {
      this.m_readOnly = readOnly;
    }
  }
}
