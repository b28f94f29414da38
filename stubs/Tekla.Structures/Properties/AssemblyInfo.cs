// Stand-in for the structural-steel host's API: version of the stand-in assembly (the facade reads it).
using System.Reflection;

[assembly: AssemblyVersion("21.0.0.0")]
[assembly: AssemblyFileVersion("21.0.0.0")]
