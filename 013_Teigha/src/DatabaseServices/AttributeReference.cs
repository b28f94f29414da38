/*
 * Exposes the flags and settings of a native attribute object through managed properties. Each
 * accessor fetches the native pointer with GetImpObj and passes it to a NativeAttribute call. The
 * wrapper therefore holds no copy of these values, and every read or write goes straight to the
 * native object.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAttribute")]
  public class AttributeReference : DBText
  {
    #region Constructor
    internal AttributeReference(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    #endregion

    #region DWG/DXF & Cloning
    internal unsafe OdDbAttribute* GetImpObj()
    {
      return (OdDbAttribute*)UnmanagedObject.ToPointer();
    }
    #endregion



    #region Properties
    [Category("Misc")]
    public bool IsConstant { get { unsafe { return NativeAttribute.IsConstant(GetImpObj()); } } }

    /// <summary>
    /// The setter casts to ushort, so in an unchecked context only the low 16 bits survive: 70000
    /// is stored as 4464 and -1 as 65535.
    /// </summary>
    [Category("Misc")]
    public int FieldLength { get { unsafe { return NativeAttribute.GetFieldLength(GetImpObj()); } } set { unsafe { NativeAttribute.SetFieldLength(GetImpObj(), (ushort)value); } } }

    /// <summary>
    /// Invisible has a setter but no getter here, so the flag can be written through this property
    /// but not read back.
    /// </summary>
    [Category("Misc")]
    public bool Invisible { set { unsafe { NativeAttribute.SetInvisible(GetImpObj(), value); } } }

    public bool IsMTextAttribute { get { unsafe { return NativeAttribute.IsMTextAttribute(GetImpObj()); } } }

    [Category("Geometry")]
    public bool LockPositionInBlock { get { unsafe { return NativeAttribute.GetLockPositionInBlock(GetImpObj()); } } set { unsafe { NativeAttribute.SetLockPositionInBlock(GetImpObj(), value); } } }

    [Category("Misc")]
    public bool IsPreset { get { unsafe { return NativeAttribute.IsPreset(GetImpObj()); } } }

    [Category("Misc")]
    public bool IsVerifiable { get { unsafe { return NativeAttribute.IsVerifiable(GetImpObj()); } } }
    #endregion
  }
}
