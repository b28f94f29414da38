using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbLinetypeTable class.
  /// </summary>
  [Wrapper("AcDbLinetypeTable")]
  public sealed class LinetypeTable : SymbolTable
  {
    #region Constructors
    internal LinetypeTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
