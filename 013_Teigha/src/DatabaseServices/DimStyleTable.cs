using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed represenation of the AcDbDimStyleTable class.
  /// </summary>
  [Wrapper("AcDbDimStyleTable")]
  public sealed class DimStyleTable : SymbolTable
  {
    #region Constructors
    internal DimStyleTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
