/*
 * Lists the read-only properties an implementer exposes: names, help file and topic, a context
 * menu extension type and CommandFlags.
 */
using System;

namespace Teigha.Runtime
{
  public interface ICommandLineCallable
  {
    string GroupName { get; }
    string GlobalName { get; }
    string LocalizedNameId { get; }
    string HelpFileName { get; }
    string HelpTopic { get; }
    System.Type ContextMenuExtensionType { get; }
    CommandFlags Flags { get; }
  }
}
