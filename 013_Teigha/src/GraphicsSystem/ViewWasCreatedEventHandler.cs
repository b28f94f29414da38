/*
 * Declares a void handler type receiving the sender and a ViewEventArgs instance.
 */
using System;

namespace Teigha.GraphicsSystem
{
  public delegate void ViewWasCreatedEventHandler(System.Object sender, ViewEventArgs e);
}
