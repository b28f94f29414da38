/*
 * Declares a void handler type receiving a sender object and DynamicLinkerEventArgs.
 */
using System;

namespace Teigha.Runtime
{
  public delegate void ModuleUnloadedEventHandler(System.Object sender, DynamicLinkerEventArgs e);
}
