using System;
using Runtime = System.Runtime;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices.Filters
  ///  C++ File : Index.cs
  ///  Native Type : OdDbIndex
  /// </summary>
  [Wrapper("AcDbIndex")]
  public abstract class Index : DBObject
  {
    internal unsafe OdDbIndex* GetImpObj()
    {
      return (OdDbIndex*)UnmanagedObject.ToPointer();
    }

    internal Index( IntPtr unmanagedPointer, bool autoDelete ) : base(unmanagedPointer, autoDelete )
    {
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices.Filters
  ///  C++ File : LayerIndex.cs
  ///  Native Type : OdDbLayerIndex
  /// </summary>
  [Wrapper("AcDbLayerIndex")]
  public class LayerIndex : Teigha.DatabaseServices.Filters.Index
  {
    internal unsafe OdDbLayerIndex* GetImpObj()
    {
      return (OdDbLayerIndex*)UnmanagedObject.ToPointer();
    }
    
    protected internal LayerIndex (IntPtr unmanagedPointer, bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices.Filters
  ///  C++ File : SpatialIndex.cs
  ///  Native Type : OdDbSpatialIndex
  /// </summary>
  [Wrapper("AcDbSpatialIndex")]
  public class SpatialIndex : Teigha.DatabaseServices.Filters.Index
  {
    protected internal SpatialIndex (IntPtr unmanagedPointer, bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
  }
}
