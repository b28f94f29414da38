using System;

namespace Teigha.UserIO
{
  public sealed class PromptAngleOptionsEventArgs : EventArgs
  {
    private PromptAngleOptions m_options;

    internal PromptAngleOptionsEventArgs(PromptAngleOptions options)
    {
      m_options = options;
    }

    public PromptAngleOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptDistanceOptionsEventArgs : EventArgs
  {
    private PromptDistanceOptions m_options;

    internal PromptDistanceOptionsEventArgs(PromptDistanceOptions options)
    {
      m_options = options;
    }

    public PromptDistanceOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptDoubleOptionsEventArgs : EventArgs
  {
    private PromptDoubleOptions m_options;

    internal PromptDoubleOptionsEventArgs(PromptDoubleOptions options)
    {
      m_options = options;
    }

    public PromptDoubleOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptDoubleResultEventArgs : EventArgs
  {
    private PromptDoubleResult m_result;

    internal PromptDoubleResultEventArgs(PromptDoubleResult result)
    {
      m_result = result;
    }

    public PromptDoubleResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptEntityOptionsEventArgs : EventArgs
  {
    private PromptEditorOptions m_options;

    internal PromptEntityOptionsEventArgs(PromptEditorOptions options)
    {
      m_options = options;
    }

    public PromptEditorOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptEntityResultEventArgs : EventArgs
  {
    private PromptResult m_result;

    internal PromptEntityResultEventArgs(PromptResult result)
    {
      m_result = result;
    }

    public PromptResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptIntegerOptionsEventArgs : EventArgs
  {
    private PromptIntegerOptions m_options;

    internal PromptIntegerOptionsEventArgs(PromptIntegerOptions options)
    {
      m_options = options;
    }

    public PromptIntegerOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptIntegerResultEventArgs : EventArgs
  {
    private PromptIntegerResult m_result;

    internal PromptIntegerResultEventArgs(PromptIntegerResult result)
    {
      m_result = result;
    }

    public PromptIntegerResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptKeywordOptionsEventArgs : EventArgs
  {
    private PromptKeywordOptions m_options;

    internal PromptKeywordOptionsEventArgs(PromptKeywordOptions options)
    {
      m_options = options;
    }

    public PromptKeywordOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptPointOptionsEventArgs : EventArgs
  {
    private PromptPointOptions m_options;

    internal PromptPointOptionsEventArgs(PromptPointOptions options)
    {
      m_options = options;
    }

    public PromptPointOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptPointResultEventArgs : EventArgs
  {
    private PromptPointResult m_result;

    internal PromptPointResultEventArgs(PromptPointResult result)
    {
      m_result = result;
    }

    public PromptPointResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptSelectionOptionsEventArgs : EventArgs
  {
    private PromptSelectionOptions m_options;

    internal PromptSelectionOptionsEventArgs(PromptSelectionOptions options)
    {
      m_options = options;
    }

    public PromptSelectionOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptSelectionResultEventArgs : EventArgs
  {
    private PromptSelectionResult m_result;

    internal PromptSelectionResultEventArgs(PromptSelectionResult result)
    {
      m_result = result;
    }

    public PromptSelectionResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptStringOptionsEventArgs : EventArgs
  {
    private PromptStringOptions m_options;

    internal PromptStringOptionsEventArgs(PromptStringOptions options)
    {
      m_options = options;
    }

    public PromptStringOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class PromptStringResultEventArgs : EventArgs
  {
    private PromptResult m_result;

    internal PromptStringResultEventArgs(PromptResult result)
    {
      m_result = result;
    }

    public PromptResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptForEntityEndingEventArgs : EventArgs
  {
    private PromptResult m_result;

    internal PromptForEntityEndingEventArgs(PromptResult result)
    {
      m_result = result;
    }

    public PromptResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class PromptForSelectionEndingEventArgs : EventArgs
  {
    private SelectionSet m_selection;

    internal PromptForSelectionEndingEventArgs(SelectionSet selection)
    {
      m_selection = selection;
    }

    public SelectionSet Selection
    {
      get { return m_selection; }
    }
  }

  public sealed class SelectionAddedEventArgs : EventArgs
  {
    private SelectionSet m_selection;

    internal SelectionAddedEventArgs(SelectionSet selection)
    {
      m_selection = selection;
    }

    public SelectionSet Selection
    {
      get { return m_selection; }
    }
  }

  public sealed class SelectionRemovedEventArgs : EventArgs
  {
    private SelectionSet m_selection;

    internal SelectionRemovedEventArgs(SelectionSet selection)
    {
      m_selection = selection;
    }

    public SelectionSet Selection
    {
      get { return m_selection; }
    }
  }

  public sealed class SelectionTextInputEventArgs : EventArgs
  {
    private string m_input;

    internal SelectionTextInputEventArgs(string input)
    {
      m_input = input;
    }

    public string Input
    {
      get { return m_input; }
    }
  }

  public sealed class DraggingEventArgs : EventArgs
  {
    private PromptOptions m_options;

    internal DraggingEventArgs(PromptOptions options)
    {
      m_options = options;
    }

    public PromptOptions Options
    {
      get { return m_options; }
    }
  }

  public sealed class DraggingEndedEventArgs : EventArgs
  {
    private PromptResult m_result;

    internal DraggingEndedEventArgs(PromptResult result)
    {
      m_result = result;
    }

    public PromptResult Result
    {
      get { return m_result; }
    }
  }

  public sealed class RolloverEventArgs : EventArgs
  {
    private Teigha.DatabaseServices.ObjectId m_highlighted;

    internal RolloverEventArgs(Teigha.DatabaseServices.ObjectId highlighted)
    {
      m_highlighted = highlighted;
    }

    public Teigha.DatabaseServices.ObjectId Highlighted
    {
      get { return m_highlighted; }
    }
  }
}
