/*
 * Declares an abstract filer over a wrapped unmanaged pointer that reads and writes typed values
 * one at a time: primitive integers, doubles, booleans and bytes, strings, raw binary chunks,
 * addresses, handles, 2D and 3D points and vectors, scales, and four kinds of ObjectId references
 * (hard or soft, ownership or pointer). Besides the values it exposes a position, a Seek call, a
 * settable FilerStatus with a separate reset, and a FilerType. Subclasses supply every member;
 * GetImpObj gives internal code the raw native pointer. ImpDwgFiler is a concrete type that only
 * forwards its constructor arguments to this base.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDwgFiler")]
  public abstract class DwgFiler : RXObject
  {
    /// <summary>
    /// Passes the native pointer and the autoDelete ownership flag straight to the RXObject base.
    /// </summary>
    protected
    DwgFiler(
      IntPtr unmanagedPointer,
      bool autoDelete
      ) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored pointer with no type check, so it is only meaningful when the wrapped
    /// object really is an OdDbDwgFiler.
    /// </summary>
    internal 
    unsafe OdDbDwgFiler* GetImpObj()
    {
      return (OdDbDwgFiler*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Each Read member below has a Write counterpart taking the same type, and ReadBytes fills a
    /// caller-supplied array in place rather than returning a new one.
    /// </summary>
    public abstract IntPtr ReadAddress();
    public abstract byte[] ReadBinaryChunk();
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool ReadBoolean();
    public abstract byte ReadByte();
    public abstract void ReadBytes(byte[] value);
    public abstract double ReadDouble();
    public abstract Handle ReadHandle();
    public abstract ObjectId ReadHardOwnershipId();
    public abstract ObjectId ReadHardPointerId();
    public abstract short ReadInt16();
    public abstract int ReadInt32();
    public abstract long ReadInt64();
    public abstract Point2d ReadPoint2d();
    public abstract Point3d ReadPoint3d();
    public abstract Scale3d ReadScale3d();
    public abstract ObjectId ReadSoftOwnershipId();
    public abstract ObjectId ReadSoftPointerId();
    public abstract string ReadString();
    public abstract ushort ReadUInt16();
    public abstract uint ReadUInt32();
    public abstract ulong ReadUInt64();
    public abstract Vector2d ReadVector2d();
    public abstract Vector3d ReadVector3d();
    public abstract void ResetFilerStatus();
    /// <summary>
    /// The meaning of method is left to each implementation.
    /// </summary>
    public abstract void Seek(long offset, int method);
    public abstract void WriteAddress(IntPtr value);
    public abstract void WriteBinaryChunk(byte[] chunk);
    public abstract void WriteBoolean(bool value);
    public abstract void WriteByte(byte value);
    public abstract void WriteBytes(byte[] value);
    public abstract void WriteDouble(double value);
    public abstract void WriteHandle(Handle handle);
    public abstract void WriteHardOwnershipId(ObjectId value);
    public abstract void WriteHardPointerId(ObjectId value);
    public abstract void WriteInt16(short value);
    public abstract void WriteInt32(int value);
    public abstract void WriteInt64(long value);
    public abstract void WritePoint2d(Point2d value);
    public abstract void WritePoint3d(Point3d value);
    public abstract void WriteScale3d(Scale3d value);
    public abstract void WriteSoftOwnershipId(ObjectId value);
    public abstract void WriteSoftPointerId(ObjectId value);
    public abstract void WriteString(string value);
    public abstract void WriteUInt16(ushort value);
    public abstract void WriteUInt32(uint value);
    public abstract void WriteUInt64(ulong value);
    public abstract void WriteVector2d(Vector2d value);
    public abstract void WriteVector3d(Vector3d value);
    /// <summary>
    /// The status can be assigned directly as well as cleared through ResetFilerStatus.
    /// </summary>
    public abstract ErrorStatus FilerStatus { get; set; }
    public abstract FilerType FilerType { get; }
    public abstract long Position { get; }
  }
  /// <summary>
  /// Adds nothing beyond a public constructor that forwards its two arguments to DwgFiler.
  /// </summary>
  internal class ImpDwgFiler : DwgFiler
  {
    public ImpDwgFiler(IntPtr unmanagedPointer, Boolean autoDelete) : base(unmanagedPointer, autoDelete){}
  }
}
