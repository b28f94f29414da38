using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// How a command runs.
    /// </summary>
    [Flags]
    public enum CommandFlags
    {
        Modal = 0,
        Defun = 2048,
    }

    /// <summary>
    /// Metadata to specify how a method should be registered as a command.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class CommandMethodAttribute : Attribute, ICommandLineCallable
    {
        private string m_groupName;
        private string m_globalName;
        private CommandFlags m_flags;

        /// <summary>
        /// Constructor for a CommandMethodAttribute.
        /// </summary>
        /// <param name="groupName">Command group name.</param>
        /// <param name="globalName">Global command name.</param>
        /// <param name="flags">Command flags.</param>
        public CommandMethodAttribute(string groupName, string globalName, CommandFlags flags)
        {
            m_groupName = groupName;
            m_globalName = globalName;
            m_flags = flags;
        }

        /// <summary>
        /// Constructor for a CommandMethodAttribute; the command is modal and has no group.
        /// </summary>
        /// <param name="globalName">Global command name.</param>
        public CommandMethodAttribute(string globalName)
        {
            m_globalName = globalName;
            m_flags = CommandFlags.Modal;
        }

        public Type ContextMenuExtensionType
        { get { return null; } }

        public CommandFlags Flags
        { get { return m_flags; } }

        public string GlobalName
        { get { return m_globalName; } }

        public string GroupName
        { get { return m_groupName; } }

        public string HelpFileName
        { get { return null; } }

        public string HelpTopic
        { get { return null; } }

        public string LocalizedNameId
        { get { return null; } }
    }
}
