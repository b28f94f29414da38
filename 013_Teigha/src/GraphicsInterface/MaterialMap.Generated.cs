/*
 * Wraps a native material map with equality and hashing based on the wrapped pointer. A static
 * factory turns a native map pointer into a wrapper.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.GraphicsInterface
{
  [Teigha.Runtime.Wrapper("OdGiMaterialMap")]
  public sealed class MaterialMap : Teigha.Runtime.RXObject
  {
    internal MaterialMap(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    internal unsafe OdGiMaterialMapNet* GetImpObj()
    {
      return (OdGiMaterialMapNet*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Returns null for a null pointer instead of building a wrapper; otherwise
    /// OdGiMaterialMapNet.Create produces it.
    /// </summary>
    internal static unsafe MaterialMap Create(OdGiMaterialMap* map)
    {
      if(map == null) return null;
      return OdGiMaterialMapNet.Create(map);
    }
    public sealed override int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialMap lhs, MaterialMap rhs)
    {
      // Handling null on the left here keeps lhs.Equals from being called on null: two nulls are
      // equal, and null against a map is not.
      if(((object)lhs) == null)
      {
        return ((object)rhs) == null;
      }
      return lhs.Equals(rhs);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialMap lhs, MaterialMap rhs)
    {
      return !(lhs == rhs);
    }
    /// <summary>
    /// Filter always throws NotImplementedYet.
    /// </summary>
    public MapFilter Filter { get { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet, "Unsupported method!"); } }
  }
}
