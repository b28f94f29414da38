/*
 * Managed wrappers over native AEC anchor objects. Each class names its native type in
 * WrapperAttribute, forwards the unmanaged pointer and autoDelete flag to its base constructor,
 * and exposes an internal GetImpObj that reinterprets UnmanagedObject as that native type. Anchor
 * rests on this namespace's DBObject wrapper, and AnchorToReference and AnchorEntityToCurve extend
 * it. The three curve anchors derive instead from ImpObject, which rests on RXObject. No class
 * adds state of its own.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using Teigha.DatabaseServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
  /// <summary>
  /// DBObject here resolves to Teigha.Aec.DatabaseServices.DBObject, because a type in the
  /// enclosing namespace takes precedence over one imported by using Teigha.DatabaseServices.
  /// </summary>
  [WrapperAttribute("AECDbAnchor")]
  public unsafe class
  Anchor : DBObject
  {
    
      /// <summary>
      /// Constructors are protected internal, so only derived classes or code in this assembly
      /// create wrappers around an existing native pointer.
      /// </summary>
      protected internal  Anchor(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      /// <summary>
      /// There is no null check: when UnmanagedObject is IntPtr.Zero, the cast returns a null
      /// AECDbAnchor pointer.
      /// </summary>
      internal AECDbAnchor *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbAnchor*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECAnchorToCurveX")]
  public unsafe class
  AnchorToCurveX : ImpObject
  {
    
      protected internal  AnchorToCurveX(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECAnchorToCurveX *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECAnchorToCurveX*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECAnchorToCurveY")]
  public unsafe class
  AnchorToCurveY : ImpObject
  {
    
      protected internal  AnchorToCurveY(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECAnchorToCurveY *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECAnchorToCurveY*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECAnchorToCurveZ")]
  public unsafe class
  AnchorToCurveZ : ImpObject
  {
    
      protected internal  AnchorToCurveZ(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECAnchorToCurveZ *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECAnchorToCurveZ*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECDbAnchorToRef")]
  public unsafe class
  AnchorToReference : Anchor
  {
    
      protected internal  AnchorToReference(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      /// <summary>
      /// This hides Anchor.GetImpObj rather than overriding it, so the pointer type depends on the
      /// static type of the reference. Through an Anchor reference, the same address comes back as
      /// AECDbAnchor*.
      /// </summary>
      internal AECDbAnchorToRef *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbAnchorToRef*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECDbAnchorEntToCurve")]
  public unsafe class
  AnchorEntityToCurve : AnchorToReference
  {
    
      protected internal  AnchorEntityToCurve(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECDbAnchorEntToCurve *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbAnchorEntToCurve*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECImpObj")]
  public unsafe class
  ImpObject : RXObject
  {
    
      protected internal  ImpObject(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECImpObj *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECImpObj*)(p.ToPointer());
      }
  }
}
