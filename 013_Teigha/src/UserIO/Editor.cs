/*
 * Provides a console-IO facade whose base implementation does nothing: every prompt method returns
 * null and WriteMessage discards its text. A host supplies real behaviour by subclassing Editor
 * and assigning the subclass to Current, which otherwise creates a plain Editor on first read.
 * Command lifecycle events are raised through the internal raise_ methods, which pass the sender
 * and arguments straight to the subscribers.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.UserIO
{
  /// <summary>
  /// Interface class that contains methods wrapping console IO functions.
  /// </summary>
  public unsafe class Editor
  {
    /// <summary>
    /// Shared instance behind Current; it stays null until Current is first read or assigned.
    /// </summary>
    private static Editor _Current = null;

    private CommandDefaultParameters commandDefaultParameters;
    /// <summary>
    /// Each new Editor starts with its own CommandDefaultParameters object rather than a shared
    /// one.
    /// </summary>
    public unsafe Editor()
    {
      this.commandDefaultParameters = new CommandDefaultParameters();
    }

    #region Properties

    public static Editor Current
    {
      get
      {
        // The first read with nothing set builds a base Editor, whose prompts all return null.
        // Assigning null later makes the next read create a fresh instance.
        if (_Current == null)
          _Current = new Editor();
        return _Current;
      }
      set
      {
        _Current = value;
      }
    }
    /// <summary>
    /// The setter replaces the object outright; null is accepted and is then returned by the
    /// getter.
    /// </summary>
    public CommandDefaultParameters CommandDefaultParameters
    {
      get { return commandDefaultParameters; }
      set { commandDefaultParameters = value; }
    }
    /// <summary>
    /// Public mutable field that starts at the default Point3d value; nothing in this class reads
    /// or writes it after construction.
    /// </summary>
    public Point3d currentJigMousePosition = new Teigha.Geometry.Point3d();

    /// <summary>
    /// The user coordinate system points are given in, as a transform to world coordinates.
    /// </summary>
    public virtual Matrix3d CurrentUserCoordinateSystem
    {
      // The base always reports the identity matrix, meaning user coordinates equal world
      // coordinates; overrides can return a real transform.
      get { return Matrix3d.Identity; }
    }
    #endregion
    #region Methods

    /// <summary>
    /// The AutoCAD Command Line fly-out
    /// </summary>
    /// <param name="message">The message to write to the command line</param>
    public virtual void WriteMessage(string message)
    {
    }

    /// <summary>
    /// Get a user string using a set of input options and keywords.
    /// </summary>
    /// <param name="options">The PromptStringOptions.</param>
    /// <returns>The PromptResult containing a string.</returns>
    public virtual PromptResult GetString(PromptStringOptions options)
    {
      // This and every prompt method below return null in the base class rather than a result
      // object. Callers working with a plain Editor must therefore test for null before reading a
      // status or value.
      return null;
    }

    /// <summary>
    /// Gets string from console using string message.
    /// </summary>
    /// <param name="message">Text of request.</param>
    /// <returns>PromptResult object.</returns>
    public virtual PromptResult GetString(String message)
    {
      return null;
    }

    public virtual PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options)
    {
      return null;
    }
    public virtual PromptFileNameResult GetFileNameForOpen(string message)
    {
      return null;
    }
    public virtual PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options)
    {
      return null;
    }
    public virtual PromptFileNameResult GetFileNameForSave(String message)
    {
      return null;
    }
    public virtual PromptPointResult GetPoint(PromptPointOptions options)
    {
      return null;
    }

    public virtual PromptPointResult GetPoint(String message)
    {
      return null;
    }

    public virtual PromptSelectionResult GetSelection()
    {
      return null;
    }

    public virtual PromptDoubleResult GetDouble(PromptDoubleOptions options)
    {
      return null;
    }

    public virtual PromptDoubleResult GetDouble(String message)
    {
      return null;
    }
    public virtual PromptIntegerResult GetInteger(PromptIntegerOptions options)
    {
      return null;
    }
    public virtual PromptIntegerResult GetInteger(String message)
    {
      return null;
    }
    public virtual PromptDoubleResult GetDistance(PromptDistanceOptions options)
    {
      return null;
    }
    public virtual PromptDoubleResult GetDistance(String message)
    {
      return null;
    }

    /// <summary>
    /// Get the user selection from set of input options and keywords
    /// </summary>
    public virtual PromptResult GetKeywords(PromptKeywordOptions options)
    {
      return null;
    }
    /// <param name="globalKeywords">The keywords</param>
    public virtual PromptResult GetKeywords(String message, params String[] globalKeywords)
    {
      // globalKeywords is a params array, so keywords can be listed directly after the message;
      // the base ignores them.
      return null;
    }

    public virtual PromptDoubleResult GetAngle(PromptAngleOptions options)
    {
      return null;
    }
    public virtual PromptDoubleResult GetAngle(String options)
    {
      return null;
    }
    
    /// <summary>
    /// Jig an entity 
    /// </summary>
    public virtual PromptResult Drag(Jig jig)
    {
      // Drag also returns null here and does not touch the jig.
      return null;
    }

    #endregion

    public event CommandEventHandler CommandAdded;
    internal void raise_CommandAdded(System.Object sender, CommandEventArgs arg)
    {
      // Copying the event to a local before the null test keeps a handler removed on another
      // thread, between the test and the call, from turning the call into a null dereference.
      CommandEventHandler handler = CommandAdded;
      if (handler != null)
      {
        // Subscribers run synchronously on the raising thread in subscription order, and an
        // exception thrown by one skips the rest and propagates to the caller of the raise method.
        handler(sender, arg);
      }
    }

    public event CommandEventHandler CommandCancelled;
    internal void raise_CommandCancelled(System.Object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler = CommandCancelled;
      if (handler != null)
      {
        handler(sender, arg);
      }
    }

    public event CommandEventHandler CommandEnded;
    internal void raise_CommandEnded(System.Object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler = CommandEnded;
      if (handler != null)
      {
        handler(sender, arg);
      }
    }

    public event CommandEventHandler CommandFailed;
    internal void raise_CommandFailed(System.Object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler = CommandFailed;
      if (handler != null)
      {
        handler(sender, arg);
      }
    }

    public event CommandEventHandler CommandWillStart;
    internal void raise_CommandWillStart(System.Object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler = CommandWillStart;
      if (handler != null)
      {
        handler(sender, arg);
      }
    }

    public event UnknownCommandEventHandler UnknownCommand;
    internal void raise_UnknownCommand(System.Object sender, UnknownCommandEventArgs arg)
    {
      // UnknownCommand uses its own handler and argument types but is raised in the same way as
      // the command events above.
      UnknownCommandEventHandler handler = UnknownCommand;
      if (handler != null)
      {
        handler(sender, arg);
      }
    }
  }
}
