/*
 * Wraps a native index update data pointer as a disposable managed object with typed pointer
 * access.
 */
using System;
using Runtime = System.Runtime;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices.Filters
  ///  C++ File : IndexUpdateData.cs
  ///  Native Type : OdDbIndexUpdateData
  /// </summary>
  [Wrapper("AcDbIndexUpdateData")]
  public sealed class IndexUpdateData : DisposableWrapper
  {
    /// <summary>
    /// Always passes false for autoDelete, unlike the other wrappers here, which take that flag as
    /// an argument.
    /// </summary>
    internal IndexUpdateData (IntPtr unmanagedPointer) : base (unmanagedPointer, false )
    {
    }

    internal unsafe OdDbIndexUpdateData* GetImpObj(  )
    {
      return (OdDbIndexUpdateData*)UnmanagedObject.ToPointer();
    }
  }
}
