/*
 * Declares a void handler type taking the sender object and a ViewEventArgs instance.
 */
using System;

namespace Teigha.GraphicsSystem
{
  public delegate void ViewToBeDestroyedEventHandler(System.Object sender, ViewEventArgs e);
}
