using System;

using Teigha.Runtime;

namespace Teigha.Runtime
{
    /// <summary>
    /// Metadata to specify how a method should to be registered as a lispfun.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class LispFunctionAttribute : Attribute, ICommandLineCallable
    {
        /// <summary>
        /// AllowMultiple is true, so one method can be registered under several global names, one
        /// attribute each. Arguments a constructor does not take stay null, and globalName is
        /// stored unchecked.
        /// </summary>
        private string m_globalName;
        private string m_helpFileName;
        private string m_helpTopic;
        private string m_localizedNameId;

        /// <summary>
        /// Constructor for a LispFunctionAttribute.
        /// </summary>
        /// <param name="globalName">Global command name.</param>
        /// <param name="localizedNameId">Resource ID of the localized name string.</param>
        /// <param name="helpFileName">Name of the help file.</param>
        /// <param name="helpTopic">Name of the help topic.</param>
        public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName, string helpTopic)
        {
            m_globalName = globalName;
            m_localizedNameId = localizedNameId;
            m_helpFileName = helpFileName;
            m_helpTopic = helpTopic;
        }

        /// <summary>
        /// Constructor for a LispFunctionAttribute.
        /// </summary>
        /// <param name="globalName">Global command name.</param>
        /// <param name="localizedNameId">Resource ID of the localized name string.</param>
        /// <param name="helpFileName">Name of the help file.</param>
        public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName)
        {
            m_globalName = globalName;
            m_localizedNameId = localizedNameId;
            m_helpFileName = helpFileName;
            m_helpTopic = null;
        }

        /// <summary>
        /// Constructor for a LispFunctionAttribute.
        /// </summary>
        /// <param name="globalName">Global command name.</param>
        /// <param name="localizedNameId">Resource ID of the localized name string.</param>
        public LispFunctionAttribute(string globalName, string localizedNameId)
        {
            m_globalName = globalName;
            m_localizedNameId = localizedNameId;
            m_helpFileName = null;
            m_helpTopic = null;
        }
        /// <summary>
        /// Constructor for a LispFunctionAttribute.
        /// </summary>
        /// <param name="globalName">Global command name.</param>
        public LispFunctionAttribute(string globalName)
        {
            m_globalName = globalName;
            m_localizedNameId = null;
            m_helpFileName = null;
            m_helpTopic = null;
        }
        /// <summary>
        /// Context menu extension type.
        /// </summary>
        /// <returns>
        /// Associated context menu extension type; otherwise, null.
        /// </returns>
        public Type ContextMenuExtensionType
        {
            // Always null; a script function carries no context menu extension.
            get { return null; }
        }

        /// <summary>
        /// Command flags.
        /// </summary>
        public CommandFlags Flags
        {
            // Fixed to Defun for every instance. No constructor lets callers choose other flags.
            get { return CommandFlags.Defun; }
        }

        /// <summary>
        /// Global command name.
        /// </summary>
        public string GlobalName
        {
            get { return m_globalName; }
        }

        /// <summary>
        /// Command group name.
        /// </summary>
        public string GroupName
        {
            // Returns the global name; there is no separate group field, so group and global name
            // always match.
            get { return m_globalName; }
        }

        /// <summary>
        /// Name of the Help file.
        /// </summary>
        public string HelpFileName
        { get { return m_helpFileName; } }

        /// <summary>
        /// Name of the Help topic.
        /// </summary>
        public string HelpTopic
        { get { return m_helpTopic; } }

        /// <summary>
        /// The Localized Name ID.
        /// </summary>
        public string LocalizedNameId
        {
            // Null unless supplied by the two-, three- or four-argument constructor.
            get { return m_localizedNameId; }
        }
    }
}
