/*
 * Abstract filter wrapper over DBObject that only forwards its constructor arguments and casts its
 * handle to the native filter type.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
  [Wrapper("AcDbFilter")]
  public abstract class Filter : DBObject
  {
    internal unsafe OdDbFilter* GetImpObj()
    {
      return ( OdDbFilter* )( this.UnmanagedObject.ToPointer() );
    }

    protected internal Filter( IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete ) { }
  }
}
