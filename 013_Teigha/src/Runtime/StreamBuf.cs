#region Using directives

using System;
using System.Collections.Generic;

using Teigha.Runtime;

#endregion

namespace Teigha.Runtime
{
    [Wrapper("OdStreamBuf")]
    public abstract class StreamBuf : RXObject
    {
      internal unsafe OdStreamBuf* GetImpObj()
      {
        return (OdStreamBuf*)(this.UnmanagedObject.ToPointer());
      }

      internal StreamBuf(IntPtr/*OdStreamBuf*/ unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
      {
      }

      /// <summary>
      /// If the stream is linked to a local disk file, return the name of the file;
      /// otherwise return the empty string.
      /// </summary>
      public virtual string FileName { get { return ""; } }
      
      public abstract bool IsEof { get; }
      public abstract ulong Tell { get; }
      public abstract ulong Length { get; }
      public abstract void Truncate();
      public abstract void Rewind();
      public abstract ulong Seek(long offset, FilerSeekType seekType);
      public abstract byte[] Read(uint numBytes);
      public abstract byte Read();
      public abstract void Write(byte[] buffer, uint numBytes);
      public abstract void Write(byte value);

      public virtual void CopyTo(StreamBuf pDestination, ulong sourceStart)
      {
        this.CopyTo(pDestination, sourceStart, 0UL);
      }

      public virtual void CopyTo(StreamBuf pDestination)
      {
        this.CopyTo(pDestination, 0UL, 0UL);
      }

      public abstract void CopyTo(StreamBuf pDestination, ulong sourceStart, ulong sourceEnd);

      /// <summary>
      /// Returns sharing mode for this StreamBuf
      /// </summary>
      public virtual uint ShareMode { get { return 0; } }
}
}
