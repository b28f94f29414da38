/*
 * Event data carrying a View. The setter accepts only the view already held and throws
 * Teigha.Runtime.Exception for any other value.
 */
using System;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public sealed class ViewEventArgs : System.EventArgs
  {
    private View m_view;
    internal ViewEventArgs(View view)
    {
      m_view = view;
    }
    public View View
    {
      get
      {
        return m_view;
      }
      set
      {
        if(value != m_view)
          throw new Teigha.Runtime.Exception();
      }
    }
  }
}
