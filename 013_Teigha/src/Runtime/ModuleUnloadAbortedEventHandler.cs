/*
 * Declares a void handler type with a sender and a DynamicLinkerEventArgs argument.
 */
using System;

namespace Teigha.Runtime
{
  public delegate void ModuleUnloadAbortedEventHandler(System.Object sender, DynamicLinkerEventArgs e);
}
