/*
 * Declares a void handler type taking a sender object and DynamicLinkerEventArgs.
 */
using System;

namespace Teigha.Runtime
{
  public delegate void ModuleLoadingEventHandler(System.Object sender, DynamicLinkerEventArgs e);
}
