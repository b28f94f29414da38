/*
 * Sealed wrapper for proxy entities, with a component-model provider attached. Its internal
 * constructor limits wrapping of native pointers to this assembly.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.ProxyEntity, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbProxyEntity")]
  public sealed class ProxyEntity : Entity
  {
    internal unsafe OdDbProxyEntity* GetImpObj()
    {
      return (OdDbProxyEntity*)UnmanagedObject.ToPointer();
    }
    internal ProxyEntity(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
