/*
 * Declares thin managed wrappers over native database types. Each wrapper holds a native pointer
 * through its base class and reinterprets it as its own native type in GetImpObj. Constructors
 * only forward the pointer and autoDelete to the base. The section manager iterator uses a
 * before-first flag: its first MoveNext after Reset checks done without advancing, so the first
 * element is not skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Teigha.Runtime;
using Teigha.Geometry;

using Teigha.Core;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : RadialDimensionLarge.cs
  ///  Native Type : OdDbRadialDimensionLarge
  /// </summary>
  [Wrapper("AcDbRadialDimensionLarge")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<RadialDimensionLarge>))]
  public class RadialDimensionLarge : Teigha.DatabaseServices.Dimension
  {
    internal unsafe OdDbRadialDimensionLarge* GetImpObj()
    {
      // This is only a cast; nothing checks that the pointer refers to this native type.
      return (OdDbRadialDimensionLarge*)UnmanagedObject.ToPointer();
    }
    
    protected internal RadialDimensionLarge (System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : SectionManagerIterator.cs
  ///  Native Type : OdDbSectionManagerIterator
  /// </summary>
  [Wrapper("AcDbSectionManagerIterator")]
  internal sealed partial class SectionManagerIterator : Teigha.Runtime.DisposableWrapper, System.Collections.IEnumerator
  {
    /// <summary>
    /// True between Reset and the next MoveNext, then cleared so that later calls advance the
    /// native iterator.
    /// </summary>
    private bool m_bBeforeFirst;
    
    internal unsafe OdDbSectionManagerIterator* GetImpObj()
    {
      return (OdDbSectionManagerIterator*)UnmanagedObject.ToPointer();
    }

    // IEnumerator ...

    public unsafe bool MoveNext()
    {
      if( m_bBeforeFirst )
        m_bBeforeFirst = false;
      else
        TD_Db.skman_iterator_next( GetImpObj() );
      return ! TD_Db.skman_iterator_done( GetImpObj() );
    }
    
    public unsafe void Reset()
    {
      m_bBeforeFirst = true;

      // Sets the flag before calling the native first function, so the following MoveNext reads
      // that position without stepping past it.
      TD_Db.skman_iterator_first( GetImpObj() );
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : SequenceEnd.cs
  ///  Native Type : OdDbSequenceEnd
  /// </summary>
  [Wrapper("AcDbSequenceEnd")]
  public class SequenceEnd : Teigha.DatabaseServices.Entity
  {
    /// <summary>
    /// The constructor is internal, so only this assembly can create the wrapper from a pointer.
    /// </summary>
    internal SequenceEnd (System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : SweptSurface.cs
  ///  Native Type : OdDbSweptSurface
  /// </summary>
  [Wrapper("AcDbSweptSurface")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<SweptSurface>))]
  public class SweptSurface : Teigha.DatabaseServices.Surface
  {
    internal unsafe OdDbSweptSurface* GetImpObj()
    {
      return (OdDbSweptSurface*)UnmanagedObject.ToPointer();
    }
    
    protected internal SweptSurface(System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
  }
  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : SubentityOverrule.cs
  ///  Native Type :  OdDbSubentityOverrule
  /// </summary>
  [Wrapper("OdDbSubentityOverrule")]
  public abstract class SubentityOverrule : Teigha.Runtime.Overrule
  {
    internal SubentityOverrule (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    
    internal unsafe OdDbSubentityOverrule* GetImpObj()
    {
      return (OdDbSubentityOverrule*)UnmanagedObject.ToPointer();
    }    

    /// <summary>
    /// Sealed, so subclasses cannot replace this call. The pointer is cast to the base native
    /// overrule type that the native function takes.
    /// </summary>
    public sealed override unsafe void SetIdFilter (ObjectId[] ids)
    {
      TD_Db.OdRxOverrule_setIdFilter( (OdRxOverrule *)GetImpObj(), ids );
    }
  }
}
