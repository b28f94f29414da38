/*
 * Declares a family of sealed EventArgs subclasses for prompt options and results, entity and
 * selection prompt endings, selection add, remove and text input, dragging and rollover events.
 * None of them declares any member, so a handler gets no data beyond what EventArgs itself carries
 * and can tell these events apart only by their type.
 */
using System;

namespace Teigha.UserIO
{
  public sealed class PromptAngleOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptDistanceOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptDoubleOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptDoubleResultEventArgs : EventArgs
  {
  }

  public sealed class PromptEntityOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptEntityResultEventArgs : EventArgs
  {
  }

  public sealed class PromptIntegerOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptIntegerResultEventArgs : EventArgs
  {
  }

  public sealed class PromptKeywordOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptPointOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptPointResultEventArgs : EventArgs
  {
  }

  public sealed class PromptSelectionOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptSelectionResultEventArgs : EventArgs
  {
  }

  public sealed class PromptStringOptionsEventArgs : EventArgs
  {
  }

  public sealed class PromptStringResultEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Like the other classes here, the two prompt-ending classes hold no state, so a handler cannot
  /// read the prompt's outcome from them.
  /// </summary>
  public sealed class PromptForEntityEndingEventArgs : EventArgs
  {
  }

  public sealed class PromptForSelectionEndingEventArgs : EventArgs
  {
  }

  public sealed class SelectionAddedEventArgs : EventArgs
  {
  }

  public sealed class SelectionRemovedEventArgs : EventArgs
  {
  }

  public sealed class SelectionTextInputEventArgs : EventArgs
  {
  }

  public sealed class DraggingEventArgs : EventArgs
  {
  }

  public sealed class DraggingEndedEventArgs : EventArgs
  {
  }

  public sealed class RolloverEventArgs : EventArgs
  {
  }
}
