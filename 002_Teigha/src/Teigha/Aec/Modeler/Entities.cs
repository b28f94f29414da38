/*
 * Declares two wrapper families over native objects. In Teigha.Aec.Modeler, Entity and Body extend
 * DisposableWrapper and expose FacetModeler pointers. In Teigha.Aec.DatabaseServices, database
 * entities descend from Curve through Entity and Geo down to GridAssembly, alongside DBObject and
 * DictionaryRecord. The only public method is MassElement.SetBody, which takes a Modeler Body,
 * pulls out its native pointer, and passes it with the element's own native pointer to
 * Module1.aad.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using Teigha.DatabaseServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.Aec.Modeler
{
  /// <summary>
  /// The class is abstract, so only its subclasses are instantiated; the pointer and autoDelete
  /// flag go unchanged to DisposableWrapper.
  /// </summary>
  [WrapperAttribute("AECMdlEntity")]
  public abstract unsafe class
  Entity : Teigha.Runtime.DisposableWrapper
  {
    
      protected internal  Entity(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal FacetModeler.Entity *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (FacetModeler.Entity*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECMdlBody")]
  public abstract unsafe class
  Body : Entity
  {
    
      protected internal  Body(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      /// <summary>
      /// This hides Entity.GetImpObj, and both return the same address: typed as FacetModeler.Body*
      /// here and as FacetModeler.Entity* through an Entity reference.
      /// </summary>
      internal FacetModeler.Body *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (FacetModeler.Body*)(p.ToPointer());
      }
  }
}

namespace Teigha.Aec.DatabaseServices
{
  /// <summary>
  /// This Entity shares its simple name with the Modeler Entity but is a separate type, rooted in
  /// Teigha.DatabaseServices.Curve rather than DisposableWrapper.
  /// </summary>
  [WrapperAttribute("AECDbEntity")]
  public abstract unsafe class
  Entity : Teigha.DatabaseServices.Curve
  {
    
      protected internal  Entity(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECDbEntity *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbEntity*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECDbGeo")]
  public unsafe class
  Geo : Entity
  {
    
      protected internal  Geo(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECDbGeo *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbGeo*)(p.ToPointer());
      }
  }
  /// <summary>
  /// LayoutTool, CellLayoutTool and GridAssembly declare no GetImpObj, so calls on them reach the
  /// one on Geo and yield an AECDbGeo pointer.
  /// </summary>
  [WrapperAttribute("AECDbLayoutTool")]
  public unsafe class
  LayoutTool : Geo
  {
    
      protected internal  LayoutTool(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
  }
  [WrapperAttribute("AECDbCellLayoutTool")]
  public unsafe class
  CellLayoutTool : LayoutTool
  {
    
      protected internal  CellLayoutTool(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
  }
  [WrapperAttribute("AECDbGridAssembly")]
  public unsafe class
  GridAssembly : CellLayoutTool
  {
    
      protected internal  GridAssembly(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
  }
  /// <summary>
  /// MassElement is sealed, so SetBody and its AECDbMassElem view cannot be specialized further.
  /// </summary>
  [WrapperAttribute("AECDbMassElement")]
  public sealed unsafe class
  MassElement : Geo
  {
    
      protected internal  MassElement(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      public void      
      SetBody(Teigha.Aec.Modeler.Body body)      
      {
      // A null body throws NullReferenceException here, before any native call. A body whose
      // UnmanagedObject is IntPtr.Zero passes a null pointer on.
      IntPtr bodyPtr=body.UnmanagedObject;FacetModeler.Body *nativeBody=(FacetModeler.Body*)(bodyPtr.ToPointer());
      Module1.aad(GetImpObj(),nativeBody);
      }
      internal AECDbMassElem *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbMassElem*)(p.ToPointer());
      }
  }
  /// <summary>
  /// This class declares no GetImpObj of its own; DictionaryRecord below adds one typed as
  /// AECDbDictRecord.
  /// </summary>
  [WrapperAttribute("AECDbObject")]
  public unsafe class
  DBObject : Teigha.DatabaseServices.DBObject
  {
    
      protected internal  DBObject(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
  }
  [WrapperAttribute("AECDbDictRecord")]
  public unsafe class
  DictionaryRecord : DBObject
  {
    
      protected internal  DictionaryRecord(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECDbDictRecord *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECDbDictRecord*)(p.ToPointer());
      }
  }
}
