/*
 * Declares the managed face of a native DXF filer. It is an abstract class whose typed Read and
 * Write members a subclass must implement, and each Write pairs its value with a DxfCode group
 * code. A few virtual members throw NotImplementedYet until a subclass overrides them. ImpDxfFiler
 * is the internal concrete type; it only passes a native pointer and an ownership flag up to
 * RXObject. Native access goes through GetImpObj, which reinterprets the wrapped pointer.
 */
using System.Runtime.InteropServices;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The Wrapper attribute ties this managed class to the native OdDbDxfFiler type it stands for.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdDbDxfFiler")]
  public abstract class DxfFiler: RXObject
  {
    /// <summary>
    /// U1 marshals the result as a single byte, so a one-byte native bool crosses the boundary
    /// intact; the same attribute recurs on the other boolean members and parameters below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool ReadBoolean();
    public abstract byte ReadByte();
    /// <summary>
    /// Receives a caller-supplied array instead of returning a new one.
    /// </summary>
    public abstract void ReadBytes(byte[] value);
    public abstract double ReadAngle();
    public abstract double ReadDouble();
    public abstract Handle ReadHandle();
    public abstract ObjectId ReadObjectId();
    public abstract short ReadInt16();
    public abstract int ReadInt32();
    public abstract long ReadInt64();
    public abstract Teigha.Geometry.Point2d ReadPoint2d();
    public abstract Teigha.Geometry.Point3d ReadPoint3d();
    public abstract Teigha.Geometry.Scale3d ReadScale3d();
    public abstract string ReadString();
    public abstract ushort ReadUInt16();
    public abstract uint ReadUInt32();
    public abstract ulong ReadUInt64();
    public abstract Teigha.Geometry.Vector2d ReadVector2d();
    public abstract Teigha.Geometry.Vector3d ReadVector3d();
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool AtSubclassData(string value);
    public abstract void PushBackItem();
    public abstract ResultBuffer ReadResultBuffer();
    public abstract void ResetFilerStatus();
    public abstract void Seek(long offset, int method);
    public abstract void WriteBoolean(DxfCode opCode, [MarshalAs(UnmanagedType.U1)] bool value);
    public abstract void WriteByte(DxfCode opCode, byte value);
    public abstract void WriteBytes(DxfCode opCode, byte[] chunk);
    /// <summary>
    /// Every floating-point write (double, angle, points, vectors, scale) takes a precision
    /// argument, while the integer, handle, id and string writes take only the group code and
    /// value.
    /// </summary>
    public abstract void WriteDouble(DxfCode opCode, double value, int precision);
    public abstract void WriteHandle(DxfCode opCode, Handle value);
    public abstract void WriteInt16(DxfCode opCode, short value);
    public abstract void WriteInt32(DxfCode opCode, int value);
    public abstract void WriteInt64(DxfCode opCode, long value);
    public abstract void WriteObjectId(DxfCode opCode, ObjectId value);
    public abstract void WritePoint2d(DxfCode opCode, Teigha.Geometry.Point2d value, int precision);
    public abstract void WritePoint3d(DxfCode opCode, Teigha.Geometry.Point3d value, int precision);
    /// <summary>
    /// The ResultBuffer read and write handle a whole buffer and take no DxfCode argument, unlike
    /// the single-value writes.
    /// </summary>
    public abstract void WriteResultBuffer(ResultBuffer buffer);
    public abstract void WriteScale3d(DxfCode opCode, Teigha.Geometry.Scale3d value, int precision);
    public abstract void WriteString(DxfCode opCode, string value);
    public abstract void WriteUInt16(DxfCode opCode, ushort value);
    public abstract void WriteUInt32(DxfCode opCode, uint value);
    public abstract void WriteUInt64(DxfCode opCode, ulong value);
    public abstract void WriteVector2d(DxfCode opCode, Teigha.Geometry.Vector2d value, int precision);
    public abstract void WriteVector3d(DxfCode opCode, Teigha.Geometry.Vector3d value, int precision);
    public abstract void WriteAngle(DxfCode opCode, double value, int precision);
    public abstract void WriteName(DxfCode opCode, string value);
    public abstract void WriteXDataStart();
    public abstract bool AtEndOfFile { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract bool AtExtendedData { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract bool AtEndOfObject { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract int Precision { get; set; }
    public abstract Teigha.Runtime.ErrorStatus FilerStatus { get; set; }
    public abstract FilerType FilerType { get; }
    public abstract long Position { get; }

    /// <summary>
    /// Only derived classes or this assembly can wrap a native pointer; autoDelete is passed
    /// unchanged to RXObject.
    /// </summary>
    protected internal DxfFiler
    (
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
      : base(unmanagedPointer, autoDelete) { }

    /// <summary>
    /// Reinterprets the stored pointer as the native filer; the result is meaningful only while
    /// UnmanagedObject still refers to a live native object, and callers need an unsafe context.
    /// </summary>
    internal unsafe OdDbDxfFiler* GetImpObj() { return (OdDbDxfFiler*)UnmanagedObject.ToPointer(); }

    /// <summary>
    /// By default this method and the virtuals below throw a Teigha.Runtime.Exception with
    /// ErrorStatus.NotImplementedYet, so a caller needs a subclass that overrides them.
    /// </summary>
    public virtual void HaltAtClassBoundaries([MarshalAs(UnmanagedType.U1)] bool value)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual int RewindFiler()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual void SetError(Teigha.Runtime.ErrorStatus value, string format, string[] values)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    /// <summary>
    /// Forwards to the three-argument SetError with ErrorStatus.BadDxfSequence, so unless that
    /// overload is overridden this call also throws NotImplementedYet.
    /// </summary>
    public virtual void SetError(string format, string[] values)
    {
      SetError(Teigha.Runtime.ErrorStatus.BadDxfSequence, format, values);
    }

    public virtual void WriteEmbeddedObjectStart()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }
  }

  /// <summary>
  /// Adds no members of its own and only forwards the native pointer and ownership flag.
  /// </summary>
  internal class ImpDxfFiler : DxfFiler
  {
      public ImpDxfFiler
      (
        IntPtr unmanagedPointer,
        [MarshalAs(UnmanagedType.U1)] bool autoDelete
      )
        : base(unmanagedPointer, autoDelete) { }
  }
}
