/*
 * Stores a transparency as a single int that alone drives equality, hashing and text, so a value
 * of 5 prints as "(5)".
 */
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System;

namespace Teigha.Colors
{
  [Wrapper("OdCmTransparency")]
  public struct Transparency
  {
    internal int UnmanagedObject { get { return mWhole; } }
    internal int mWhole;
    public override int GetHashCode()
    {
      return mWhole;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Transparency a, Transparency b)
    {
      return (a.mWhole == b.mWhole);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Transparency a, Transparency b)
    {
      return (a.mWhole != b.mWhole);
    }
    public string ToString(IFormatProvider provider)
    {
      // A null provider makes String.Format use the current culture for the number.
      return String.Format(provider, "({0})", mWhole);
    }
    public override string ToString()
    {
      return ToString(null);
    }
  }
}
