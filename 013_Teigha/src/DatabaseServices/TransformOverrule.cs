/*
 * Abstract managed wrapper for a native transform overrule that fixes how an id filter is set.
 */
using System;
using Runtime = System.Runtime;

using Teigha.Runtime;

using Teigha.Geometry;

using Teigha.Core;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : TransformOverrule.cs
  ///  Native Type :  OdDbTransformOverrule
  /// </summary>
  [Wrapper("OdDbTransformOverrule")]
  public abstract class TransformOverrule : Teigha.Runtime.Overrule
  {
    internal TransformOverrule (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    
    internal unsafe OdDbTransformOverrule* GetImpObj()
    {
      return (OdDbTransformOverrule*)UnmanagedObject.ToPointer();
    }    
    
    /// <summary>
    /// Sealed so derived overrules cannot replace it; it casts the native pointer up to
    /// OdRxOverrule and passes the id array to the native setIdFilter call.
    /// </summary>
    public sealed override unsafe void SetIdFilter (ObjectId[] ids)
    {
      TD_Db.OdRxOverrule_setIdFilter( (OdRxOverrule *)GetImpObj(), ids );
    }
  }
}
