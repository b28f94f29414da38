/*
 * Maps native object contexts onto a managed hierarchy. Abstract ObjectContext holds the pointer
 * and its cast. ImpObjectContext is an internal sealed subclass that can be instantiated where the
 * abstract base cannot. AnnotationScale wraps the annotation scale context.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the OdDbObjectContext class.
  /// </summary>
  [Wrapper("OdDbObjectContext")]
  public abstract class ObjectContext : RXObject
  {
    #region Constructors
    internal ObjectContext(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
    internal unsafe OdDbObjectContext* GetImpObj()
    {
      return (OdDbObjectContext*)UnmanagedObject.ToPointer();
    }
  }

  internal sealed class ImpObjectContext : ObjectContext
  {
    #region Constructors
    internal ImpObjectContext(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }

  /// <summary>
  /// Managed representation of the OdDbAnnotationScale class.
  /// </summary>
  [Wrapper("OdDbAnnotationScale")]
  public class AnnotationScale : ObjectContext
  {
    #region Constructors
    internal AnnotationScale(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion

    /// <summary>
    /// Hides the base GetImpObj for calls typed as AnnotationScale and returns the narrower native
    /// pointer type.
    /// </summary>
    internal unsafe OdDbAnnotationScale* GetImpObj()
    {
      return (OdDbAnnotationScale*)UnmanagedObject.ToPointer();
    }
  }
}
