/*
 * An 8-byte native-layout value: CopyAssign copies the raw 64-bit contents of source into
 * destination, then passes that copied value minus 16 to Module1.vq.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=8)]
[NativeCppClass]
internal unsafe struct
RawBlock8
{/* struct */
  long m_data;
  [SpecialName]
  public static void      
  CopyAssign(RawBlock8* destination, RawBlock8* source)      
  {
  long num=*(long*)source;*(long*)destination=num;Module1.vq(num - 16L);}
  [StructLayout(LayoutKind.Sequential, Size=16)]
  [NativeCppClass]
  internal unsafe struct
  Buffer
  {
    int m_data;
  }
}
