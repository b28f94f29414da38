/*
 * Holds the settings for an object-selection prompt: the flags that control duplicates,
 * sub-selections, aperture picking, single picks and rejecting objects on locked layers, in
 * non-current spaces or in paper-space viewports. It also holds the messages shown while adding
 * and removing objects, and the keywords on offer. Keywords can be set only through SetKeywords,
 * which runs the text through a PromptParser and accepts only keywords, never prompt text. A
 * keyword collection exists from construction onward, and every flag starts false.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  public sealed class PromptSelectionOptions
  {
    private bool m_allowDuplicates;
    private bool m_allowSubSelections;
    private bool m_everythingInAperture;
    private bool m_forceSubSelections;
    private KeywordCollection m_keywords;
    private string m_msgAdding;
    private string m_msgRemoval;
    private bool m_prepareOptionalDetails;
    private bool m_rejectObjectInNonCurrentSpace;
    private bool m_rejectObjectsOnLockedLayers;
    private bool m_rejectPaperspaceViewport;
    private bool m_singleOnly;
    private bool m_singlePickInSpace;

    /// <summary>
    /// Returns null for null. Otherwise it passes the text through
    /// PromptOptions.TrimTrailingCharacters and appends ": ", so each message ends with the same
    /// separator.
    /// </summary>
    internal static string NormalizeMessage(string message)
    {
      if (message == null)
      {
        return null;
      }
      return (PromptOptions.TrimTrailingCharacters(message) + ": ");
    }

    internal PromptSelectionResult Select(SelectionFilter filter)
    {
      return null;
    }


    /// <summary>
    /// Starts with an empty collection, so Keywords is not null before SetKeywords is called.
    /// </summary>
    public PromptSelectionOptions()
    {
      this.m_keywords = new KeywordCollection();
    }

    /// <summary>
    /// Accepts only keywords. Any prompt text left after parsing throws ArgumentException.
    /// </summary>
    public void SetKeywords(string keywords, string globalKeywords)
    {
      PromptParser parser = new PromptParser();
      parser.Parse(keywords, globalKeywords);
      // The check runs before the assignment, so a rejected call leaves the previous keywords in
      // place.
      if (parser.Prompt.Length > 0)
      {
        throw new ArgumentException("Cannot set a prompt in PromptSelectionOptions");
      }
      // Replaces the whole collection rather than merging with earlier keywords.
      this.m_keywords = parser.Keywords;
    }

    public bool AllowDuplicates
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_allowDuplicates;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_allowDuplicates = value;
      }
    }

    public bool AllowSubSelections
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_allowSubSelections;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_allowSubSelections = value;
      }
    }

    public bool ForceSubSelections
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_forceSubSelections;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_forceSubSelections = value;
      }
    }

    /// <summary>
    /// Read-only reference: callers can change the collection's contents but cannot replace it
    /// except through SetKeywords.
    /// </summary>
    public KeywordCollection Keywords
    {
      get
      {
        return this.m_keywords;
      }
    }

    /// <summary>
    /// Stored as given; the setter does not apply NormalizeMessage.
    /// </summary>
    public string MessageForAdding
    {
      get
      {
        return this.m_msgAdding;
      }
      set
      {
        this.m_msgAdding = value;
      }
    }

    /// <summary>
    /// Stored as given; the setter does not apply NormalizeMessage.
    /// </summary>
    public string MessageForRemoval
    {
      get
      {
        return this.m_msgRemoval;
      }
      set
      {
        this.m_msgRemoval = value;
      }
    }

    public bool PrepareOptionalDetails
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_prepareOptionalDetails;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_prepareOptionalDetails = value;
      }
    }

    /// <summary>
    /// The backing field name differs from the property name but holds the same flag.
    /// </summary>
    public bool RejectObjectsFromNonCurrentSpace
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_rejectObjectInNonCurrentSpace;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_rejectObjectInNonCurrentSpace = value;
      }
    }

    public bool RejectObjectsOnLockedLayers
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_rejectObjectsOnLockedLayers;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_rejectObjectsOnLockedLayers = value;
      }
    }

    public bool RejectPaperspaceViewport
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_rejectPaperspaceViewport;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_rejectPaperspaceViewport = value;
      }
    }

    /// <summary>
    /// Backed by m_everythingInAperture.
    /// </summary>
    public bool SelectEverythingInAperture
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_everythingInAperture;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_everythingInAperture = value;
      }
    }

    public bool SingleOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_singleOnly;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_singleOnly = value;
      }
    }

    public bool SinglePickInSpace
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_singlePickInSpace;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_singlePickInSpace = value;
      }
    }
    
  }
}
