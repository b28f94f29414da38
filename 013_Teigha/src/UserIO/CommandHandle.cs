/*
 * Holds the plain data types that the command layer passes around: a group name and command text
 * pair, event arguments that carry a global command name, and a first-in, first-out queue of
 * default command parameters. CommandDefaultParameters keeps its arguments in one list.
 * AddParameters appends to the end of that list, and the read methods always look at index 0.
 * Nothing here runs a command; these objects only move values between callers.
 */
using System;
using System.Collections.Generic;
using Runtime = Teigha.Runtime;
using TD_Db = Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// Mutable pair of a command group name and a command string; both values can be replaced after
  /// construction.
  /// </summary>
  public class CommandTextDescription
  {
    string _groupName;
    string _command;

    public CommandTextDescription(string groupName, string command)
    {
      _groupName = groupName;
      _command = command;
    }

    public string groupName
    {
      get
      {
        return _groupName;
      }
      set
      {
        _groupName = value;
      }
    }

    public string command
    {
      get
      {
        return _command;
      }
      set
      {
        _command = value;
      }
    }
  }

  public class CommandEventArgs : EventArgs
  {
    string _GlobalCommandName;

    public CommandEventArgs()
    {

    }

    /// <summary>
    /// Only code inside this assembly can set the name; the public constructor leaves
    /// GlobalCommandName null.
    /// </summary>
    internal CommandEventArgs(String globalCommandName)
    {
      _GlobalCommandName = globalCommandName;
    }

    public string GlobalCommandName
    {
      get { return _GlobalCommandName; }
    }
  }

  public class UnknownCommandEventArgs : EventArgs
  {
    string _GlobalCommandName;

    public UnknownCommandEventArgs()
    {

    }

    /// <summary>
    /// Only code inside this assembly can set the name; the public constructor leaves
    /// GlobalCommandName null.
    /// </summary>
    internal UnknownCommandEventArgs(String globalCommandName)
    {
      _GlobalCommandName = globalCommandName;
    }

    public string GlobalCommandName
    {
      get { return _GlobalCommandName; }
    }
  }

  public class CommandDefaultParameters
  {
    /// <summary>
    /// Queue order is list order: index 0 is the next parameter to be read.
    /// </summary>
    List<object> commandArgumentList;

    public CommandDefaultParameters()
    {
      commandArgumentList = new List<object>();
    }

    /// <summary>
    /// Returns the first item and removes it. On an empty list MoveNext fails and Current stays at
    /// its default, so the method returns null and the Count check skips the removal. After
    /// AddParameters(1, "a"), the first call returns 1 and the second returns "a".
    /// </summary>
    public object GetNextParameterAndRemove()
    {
      var enumerator = commandArgumentList.GetEnumerator();
      enumerator.MoveNext();
      var obj = enumerator.Current;
      if (commandArgumentList.Count > 0)
        commandArgumentList.RemoveAt(0);

      return obj;
    }

    /// <summary>
    /// Reads the first item without removing it, and returns null when the list is empty.
    /// </summary>
    public object GetNextParameter()
    {
      var enumerator = commandArgumentList.GetEnumerator();
      enumerator.MoveNext();
      return enumerator.Current;

    }

    /// <summary>
    /// Unlike GetNextParameterAndRemove, this calls RemoveAt(0) without checking Count, so it
    /// throws ArgumentOutOfRangeException on an empty list.
    /// </summary>
    public void RemoveNextParameter()
    {
      commandArgumentList.RemoveAt(0);
    }

    /// <summary>
    /// Appends the values in argument order after any parameters already queued.
    /// </summary>
    public void AddParameters(params object[] parameters)
    {
      commandArgumentList.AddRange(parameters);
    }

    public void ClearParamsList()
    {
      commandArgumentList.Clear();
    }

    /// <summary>
    /// Returns the live list rather than a copy, so any change a caller makes to it alters the
    /// queue.
    /// </summary>
    public List<object> GetParameters()
    {
      return commandArgumentList;
    }
  }
}
