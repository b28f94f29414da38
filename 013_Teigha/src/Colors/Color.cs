/*
 * Wraps a native color object as a DisposableWrapper and routes the non-generic ICloneable and
 * IComparable contracts to the class's public Clone and CompareTo. Hashing goes through the packed
 * value of EntityColor, and text goes through ToString(IFormatProvider), so those members decide
 * hashing and display. DeleteUnmanagedObject frees the native block through TD_Db.operator_delete.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Teigha.Colors
{
  [Wrapper("OdCmColor")]
  public sealed partial class Color : DisposableWrapper, ICloneable, IComparable
  {
    internal unsafe OdCmColor* GetImpObj()
    {
      return (OdCmColor*)this.UnmanagedObject.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }
    internal Color(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// Pen-based colors are not modelled here: IsByPen always reports false and PenIndex always
    /// reports 0.
    /// </summary>
    public bool IsByPen 
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
    public short PenIndex
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Returns true if this Color has a book name.
    /// </summary>

    public bool HasBookName 
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // A null BookName and an empty one both count as having no book name.
        return !String.IsNullOrEmpty(BookName);
      }
    }
    /// <summary>
    /// Returns true if this Color has a color name.
    /// </summary>
    public bool HasColorName 
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return !String.IsNullOrEmpty(ColorName);
      }
    }
    protected object ICloneable_Clone()
    {
      return this.Clone();
    }
    object ICloneable.Clone() { return ICloneable_Clone(); }
    protected int IComparable_CompareTo(object obj)
    {
      return this.CompareTo(obj);
    }
    int IComparable.CompareTo(object obj) { return IComparable_CompareTo(obj); }

    public override sealed int GetHashCode()
    {
      EntityColor entityCl = this.EntityColor;
      // The hash is the packed RGBM word reinterpreted as an int, so two colors with the same
      // entity color hash alike whatever their names are.
      return (int)entityCl.m_RGBM;
    }
    public override sealed string ToString()
    {
      return ToString(null);
    }
  }
}
