/*
 * Declares a void handler type taking the sender object and a ModuleEventArgs instance.
 */
using System;

namespace Teigha.GraphicsSystem
{
  public delegate void GsToBeUnloadedEventHandler(System.Object sender, ModuleEventArgs e);
}
