/*
 * Declares a table template over TableContent whose constructors and methods all throw
 * Teigha.Runtime.Exception with ErrorStatus.NotImplementedYet and the message "Unsupported
 * class!", so no constructor returns an instance.
 */
using System;
using Runtime = System.Runtime;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : TableTemplate.cs
  ///  Native Type : OdDbTableTemplate
  /// </summary>
  [Wrapper("AcDbTableTemplate")]
  public class TableTemplate : TableContent
  {
    public TableTemplate (Table table, TableCopyOptions copyOption)
    {
      // bSucceeded stays false because the throw comes first, so the finally block always calls
      // Dispose(true) before the exception leaves the constructor.
      bool bSucceeded = false;
      try
      {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet, "Unsupported class!");
      }
      finally
      {
        if (!bSucceeded)
          Dispose(true);
      }
    }
    
    protected internal TableTemplate (System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      // Follows the same pattern after the base constructor has already taken the pointer and
      // autoDelete flag: Dispose(true) runs in finally, then the exception propagates.
      bool bSucceeded = false;
      try
      {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet, "Unsupported class!");
      }
      finally
      {
        if (!bSucceeded)
          Dispose(true);
      }
    }
    
    public void Capture(Table table, TableCopyOptions copyOption)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public Table CreateTable(TableCopyOptions copyOption)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet, "Unsupported class!");
    }
  }
}
