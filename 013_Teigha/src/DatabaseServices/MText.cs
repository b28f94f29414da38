/*
 * Wraps a native multiline text entity as a managed Entity. The TypeDescriptionProvider attribute
 * names, by assembly-qualified type name, a generic provider that supplies component-model
 * property descriptions for MText. GetImpObj casts the stored pointer.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbMText class.
  /// </summary>
  [Wrapper("AcDbMText")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.MText, TD_Mgd]], TD_Mgd")]
  public class MText : Entity
  {
    internal unsafe OdDbMText* GetImpObj()
    {
      return (OdDbMText*)UnmanagedObject.ToPointer();
    }

    #region Constructors
    protected internal MText(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
