/*
 * Wraps native point reference objects. PointRef is the abstract managed base over an RXObject,
 * OsnapPointRef derives from it, and XrefFullSubentityPath is a separate disposable wrapper. Each
 * type exposes GetImpObj, which reinterprets its unmanaged handle as the matching native type.
 * PointRef's virtual members throw unless a derived class overrides them.
 */
using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : OsnapPointRef.cs
  ///  Native Type : OdDbOsnapPointRef
  /// </summary>
  [Wrapper("AcDbOsnapPointRef")]
  public class OsnapPointRef : Teigha.DatabaseServices.PointRef
  {
    protected internal OsnapPointRef (IntPtr unmanagedObject, bool autoDelete)
      : base (unmanagedObject, autoDelete)
    {
    }
    /// <summary>
    /// Casts the same handle the base class holds to the derived native type.
    /// </summary>
    internal unsafe OdDbOsnapPointRef* GetImpObj()
    {
      return (OdDbOsnapPointRef*)UnmanagedObject.ToPointer();
    }
  }

  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : PointRef.cs
  ///  Native Type : OdDbPointRef
  /// </summary>
  [Wrapper("AcDbPointRef")]
  public abstract class PointRef : Teigha.Runtime.RXObject
  {
    protected internal PointRef (IntPtr unmanagedObject, bool autoDelete)
      : base (unmanagedObject, autoDelete)
    {
    }
    internal unsafe OdDbPointRef* GetImpObj()
    {
      return (OdDbPointRef*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Throws a Teigha.Runtime.Exception with ErrorStatus.NotImplementedYet; every virtual member
    /// below does the same unless a derived class overrides it.
    /// </summary>
    public virtual Teigha.Geometry.Point3d EvalPoint()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual FullSubentityPath[] GetEntities( bool getLastPtRef )
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
    public virtual void UpdateXrefSubentPath()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void UpdateSubentPath( IdMapping idMap )
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
    public virtual bool IsGeomErased()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool IsXrefObj( 
      ObjectIdCollection ids1, 
      ObjectIdCollection ids2, 
      bool isMainObj )
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void UpdateDueToMirror( bool inMirror )
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }
  [Wrapper("AcDbXrefFullSubentityPath")]
  public partial class XrefFullSubentityPath : DisposableWrapper
  {
    /// <summary>
    /// Hands the pointer and autoDelete flag straight to DisposableWrapper.
    /// </summary>
    protected internal XrefFullSubentityPath(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbXrefFullSubentPath* GetImpObj()
    {
      return (OdDbXrefFullSubentPath*)UnmanagedObject.ToPointer();
    }
    
    /// <summary>
    /// Forwards to the DxfOut overload that takes a second argument, passing 0.
    /// </summary>
    public void DxfOut( DxfFiler outputFiler )
    {
      DxfOut( outputFiler, 0 );
    }
  }
}
