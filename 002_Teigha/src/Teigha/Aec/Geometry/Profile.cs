/*
 * Wraps the native AECGeProfile as Profile, a subclass of the Aec ImpObject wrapper. Its GetImpObj
 * hides the one on ImpObject and returns the same UnmanagedObject address typed as AECGeProfile*.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
  [WrapperAttribute("AECGeProfile")]
  public unsafe class
  Profile : Teigha.Aec.DatabaseServices.ImpObject
  {
    
      protected internal  Profile(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECGeProfile *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECGeProfile*)(p.ToPointer());
      }
  }
}
