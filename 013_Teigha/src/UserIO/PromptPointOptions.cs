/*
 * Point prompt options built on PromptCornerOptions that add a UseBasePoint flag; the message goes
 * to the base class.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptPointOptions : PromptCornerOptions
  {
    private bool m_UseBasePoint;

    public PromptPointOptions(string message)
      : base(message)
    {
    }

    public bool UseBasePoint
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_UseBasePoint;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_UseBasePoint = value;
      }
    }
  }
}
