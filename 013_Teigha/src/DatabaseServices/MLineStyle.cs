/*
 * Wrapper for a native multiline style that forwards reset, copy and fill-colour calls to the
 * native object. It also hands out one element collection per wrapper, created on first use.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMlineStyle")]
  public class MlineStyle : DBObject
  {
    /// <summary>
    /// Cache for Elements; it stays null until first read, and the same instance is then returned
    /// for the life of this wrapper.
    /// </summary>
    private MlineStyleElementCollection m_elements = null;

    protected internal MlineStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbMlineStyle* GetImpObj()
    {
      return (OdDbMlineStyle*)UnmanagedObject.ToPointer();
    }

    public unsafe void Reset()
    {
      OdDbMlineStyle.reset(GetImpObj());
    }

    /// <summary>
    /// Copies from the native object behind source; a null source throws NullReferenceException
    /// before any native call is made.
    /// </summary>
    public unsafe void Set(MlineStyle source, [MarshalAs(UnmanagedType.U1)] bool checkIfReferenced)
    {
      OdDbMlineStyle.set(GetImpObj(), source.GetImpObj(), checkIfReferenced);
    }

    public MlineStyleElementCollection Elements
    {
      get
      {
        if (m_elements == null)
        {
          m_elements = new MlineStyleElementCollection(this);
        }
        return m_elements;
      }
    }

    /// <summary>
    /// Write-only; passes the native pointer of the colour to the native setter.
    /// </summary>
    public unsafe Color FillColor { set { OdDbMlineStyle.setFillColor(GetImpObj(), value.GetImpObj()); } }
  }
}
