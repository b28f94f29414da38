/*
 * Wraps a native filtered block iterator pointer in a disposable managed object; the wrapper adds
 * only construction and typed pointer access.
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
  ///  C++ File : FilteredBlockIterator.cs
  ///  Native Type : OdDbFilteredBlockIterator
  /// </summary>
  [Wrapper("AcDbFilteredBlockIterator")]
  public sealed class FilteredBlockIterator : DisposableWrapper
  {
    internal FilteredBlockIterator( IntPtr unmanagedPointer, bool autoDelete ) : base(unmanagedPointer, autoDelete )
    {
    }

    /// <summary>
    /// Reinterprets the stored unmanaged handle as the native iterator type for use by interop
    /// calls.
    /// </summary>
    internal unsafe OdDbFilteredBlockIterator* GetImpObj(  )
    {
      return (OdDbFilteredBlockIterator*)UnmanagedObject.ToPointer();
    }
  }
}
