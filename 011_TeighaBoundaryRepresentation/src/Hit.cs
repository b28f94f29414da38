/*
 * Wraps a native hit record and compares two hits by asking the native library whether their
 * objects are equal. A null or non-Hit argument returns false.
 */
using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
  [Wrapper("OdBrHit")]
  public sealed class Hit : DisposableWrapper
  {
    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrHit* GetImpObj()
    {
      return (OdBrHit*)(UnmanagedObject.ToPointer());
    }

    public sealed override unsafe bool Equals(object obj)
    {
      Hit other = obj as Hit;
      if (other == null) return false;

      return Methods.Teigha_BrHit_equal(GetImpObj(), other.GetImpObj());
    }

    /// <summary>
    /// The hash code comes from DisposableWrapper, not from the native equality test.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal Hit(IntPtr unmanagedPointer, bool autoDelete)
		  : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
