// Stand-in for the host's plug-in attributes (Tekla.Structures.Plugins); their enums are in Tekla.Structures.
using System;

namespace Tekla.Structures.Plugins
{
    /// <summary>The plug-in's name: the host creates it by this name.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginAttribute : Attribute
    {
        public PluginAttribute(string Name) { this.Name = Name; }
        public string Name { get; }
    }

    /// <summary>The name (class name) of the plug-in's dialog.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string Description) { this.Description = Description; }
        public string Description { get; }
    }

    /// <summary>Binds a field of the plug-in's data object to the attribute of this name.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string AttributeName) { this.AttributeName = AttributeName; }
        public string AttributeName { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SecondaryTypeAttribute : Attribute
    {
        public SecondaryTypeAttribute(ConnectionBase.SecondaryType Type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AutoDirectionTypeAttribute : Attribute
    {
        public AutoDirectionTypeAttribute(AutoDirectionTypeEnum Type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PositionTypeAttribute : Attribute
    {
        public PositionTypeAttribute(PositionTypeEnum Type) { this.Type = Type; }
        public PositionTypeEnum Type { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DetailTypeAttribute : Attribute
    {
        public DetailTypeAttribute(DetailTypeEnum Type) { }
    }
}
