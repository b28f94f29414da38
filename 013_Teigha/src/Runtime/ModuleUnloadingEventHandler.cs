/*
 * Declares a void handler type taking the sender plus DynamicLinkerEventArgs.
 */
using System;

namespace Teigha.Runtime
{
  public delegate void ModuleUnloadingEventHandler(System.Object sender, DynamicLinkerEventArgs e);
}
