/*
 * Declares a void handler type receiving the sender and DynamicLinkerEventArgs.
 */
using System;

namespace Teigha.Runtime
{
  public delegate void ModuleLoadedEventHandler(System.Object sender, DynamicLinkerEventArgs e);
}
