using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbRegAppTable class.
  /// </summary>
  [Wrapper("AcDbRegAppTable")]
  public sealed class RegAppTable : SymbolTable
  {
    #region Constructors
    internal RegAppTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
