/*
 * Wraps a native OdGiTextStyle as an RXObject. The constructor is private, so instances come only
 * from the static Create factory. SetTrackKerning passes the percentage straight to the native
 * object.
 */
using System.Runtime.InteropServices;
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
    [Wrapper("OdGiTextStyle")]
    public sealed class TextStyle : RXObject
    {
        private TextStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        unsafe internal OdGiTextStyle* GetImpObj()
        {
            return (OdGiTextStyle*)UnmanagedObject.ToPointer();
        }
        public static TextStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
        {
            TextStyle _ret;
            // A zero pointer yields null rather than an empty wrapper, so callers must check the
            // result before use.
            if (unmanagedPointer != IntPtr.Zero)
                _ret = new TextStyle(unmanagedPointer, autoDelete);
            else
                _ret = null;
            return _ret;
        }
        unsafe public void SetTrackKerning(double trackPercent)
        {
            this.GetImpObj()->SetTrackKerning(trackPercent);
        }
    }
}
