// Stand-in for the host's plug-in base classes (Tekla.Structures.Plugins): PluginBase, ConnectionBase and the host's default values.
using System.Collections.Generic;

namespace Tekla.Structures.Plugins
{
    /// <summary>The values the host gives a [StructuresField] that no attribute sets; IsDefaultValue recognises them.</summary>
    public static class HostDefaults
    {
        public const int Int = int.MinValue;
        public const double Double = double.MinValue;
        public const string String = "";
    }

    /// <summary>A plug-in that asks for its own input (picks and points) and runs on it.</summary>
    public abstract class PluginBase
    {
        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> Input);

        public bool IsDefaultValue(int value) { return value == HostDefaults.Int; }
        public bool IsDefaultValue(double value) { return value == HostDefaults.Double; }
        public bool IsDefaultValue(string value) { return value == HostDefaults.String; }
    }

    /// <summary>A connection: the host hands it a primary part and its secondaries.</summary>
    public abstract class ConnectionBase
    {
        public enum SecondaryType
        {
            SECONDARYTYPE_ZERO,
            SECONDARYTYPE_ONE,
            SECONDARYTYPE_TWO,
            SECONDARYTYPE_MULTIPLE
        }

        public Identifier Primary { get; set; }

        public List<Identifier> Secondaries { get; set; } = new List<Identifier>();

        public abstract bool Run();

        public bool IsDefaultValue(int value) { return value == HostDefaults.Int; }
        public bool IsDefaultValue(double value) { return value == HostDefaults.Double; }
        public bool IsDefaultValue(string value) { return value == HostDefaults.String; }
    }
}
