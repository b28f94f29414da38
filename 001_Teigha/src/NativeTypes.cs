/*
 * Opaque fixed-size value types for native C++ classes, which the managed wrappers' GetImpObj
 * methods use as pointer targets. Each holds one private long, and the StructLayout Size sets its
 * total byte count. So sizeof and pointer arithmetic on, for example, AECSDbMember step 88 bytes
 * rather than the 8 the field alone would give.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct AECSTrimPlane
{
  private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct AECSDbMember
{
  private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct AECSMemberNodeId
{
  private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct AECSMemberNodeComponent
{
  private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct AECSMemberComponent
{
  private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct AECSDbMemberStyle
{
  private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct AECSDbMemberNodeShape
{
  private long m_data;
}
