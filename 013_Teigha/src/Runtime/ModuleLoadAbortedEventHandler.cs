/*
 * Declares a void handler type taking the sender and a DynamicLinkerEventArgs instance.
 */
using System;

namespace Teigha.Runtime
{
  public delegate void ModuleLoadAbortedEventHandler(System.Object sender, DynamicLinkerEventArgs e);
}
