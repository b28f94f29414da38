/*
 * Wraps native shadow parameters, with identity defined by the native object. Equals compares the
 * native pointers, so two wrappers around the same native object are equal. GetHashCode hashes the
 * held pointer, keeping equal wrappers in the same hash bucket. Create is an internal factory over
 * the protected internal constructor.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiShadowParameters")]
  public class ShadowParameters : RXObject
  {
    protected internal ShadowParameters(IntPtr unmanagedPointer, bool autoDelete) :
      base(unmanagedPointer, autoDelete) { }

    internal static ShadowParameters Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new ShadowParameters(unmanagedPointer, bAutoDelete);
    }
    internal unsafe OdGiShadowParameters* GetImpObj()
    {
      return (OdGiShadowParameters*)UnmanagedObject.ToPointer();
    }

    #region override
    public override bool Equals(object obj)
    {
      ShadowParameters otherObj = obj as ShadowParameters;
      if (otherObj == null)
        return false;
      unsafe
      {
        return GetImpObj() == otherObj.GetImpObj();
      }
    }
    public override int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }
    #endregion
  }
}
