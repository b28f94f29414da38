/*
 * Multiple-insert block reference wrapper built on BlockReference, with a component-model provider
 * attached for property browsing.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The provider type is named by an assembly-qualified string, so TypeDescriptor resolves it at
  /// run time and the name must match the TD_Mgd assembly exactly.
  /// </summary>
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.MInsertBlock, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbMInsertBlock")]
  public class MInsertBlock : BlockReference
  {
    internal unsafe OdDbMInsertBlock* GetImpObj()
    {
      return (OdDbMInsertBlock*)UnmanagedObject.ToPointer();
    }
    protected internal MInsertBlock(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
