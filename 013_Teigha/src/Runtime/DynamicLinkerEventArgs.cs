using System;

namespace Teigha.Runtime
{
  /// <summary>
  /// The arguments of a dynamic linker event; nothing here raises one.
  /// </summary>
  public sealed class DynamicLinkerEventArgs : EventArgs
  {
  }
}
