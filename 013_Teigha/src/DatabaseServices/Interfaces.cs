/*
 * Declares IParameter, a disposable contract for a named, described parameter with an expression,
 * a value held in a ResultBuffer, an owning object and read-only and angular flags, and
 * ISubObject, which exposes a settable untyped parent.
 */
namespace Teigha.DatabaseServices
{
    using System;
    using System.Runtime.InteropServices;

    public interface IParameter : IDisposable
    {
        bool Angular
        {
            // The getter's bool is marshaled as a one-byte value across interop, as are ReadOnly
            // and IsNameUnique.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        DxfCode DataType
        {
            get;
        }

        string Description
        {
            get;
            set;
        }

        string Expression
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        DBObject ParameterObject
        {
            get;
            set;
        }

        bool ReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        ResultBuffer Value
        {
            get;
            set;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsNameUnique(string name);
    }

    public interface ISubObject
    {
        object Parent
        {
            get;
            set;
        }
    }
}
