using System;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Motivation for FontDescriptor struct:
  /// Consolidate the behaviour exposed by Win32 LOGFONT struct
  /// without limiting the role of TextStyleTableRecord* implementations 
  /// to only use true-type fonts.
  /// </summary>
  public struct FontDescriptor
  {
    /// <summary>
    /// Creates a FontDescriptor for a true type font.
    /// </summary>
    /// <param name="typeFace"> Font file name with the extension, but without the path.
    /// </param>
    /// <param name="bold"> Specifies the bold style.
    /// </param>
    /// <param name="italic"> Specifies the italic style.
    /// </param>
    /// <param name="characters"> Character set to use.
    /// </param>
    /// <param name="pitchAndFamily"> A combination of the values
    /// that represent the font pitch and family.
    /// </param>
    /// <remarks>
    ///  For a complete description of the members of this structure, refer to
    /// the documentation offered by Microsoft for the LOGFONT structure.
    /// </remarks>
    public FontDescriptor(
      string typeFace,
      bool bold,
      bool italic,
      int characters,
      int pitchAndFamily)
    {
      m_bold = bold;
      m_characterSet = characters;
      m_italic = italic;
      m_pitchAndFamily = pitchAndFamily;
      m_typeFace = typeFace;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode ();
    }

    public static bool operator==(FontDescriptor a, FontDescriptor b)
    {
      return (a.m_bold == b.m_bold)
        && (a.m_characterSet == b.m_characterSet)
        && (a.m_italic == b.m_italic)
        && (a.m_pitchAndFamily == b.m_pitchAndFamily)
        && (0 == string.CompareOrdinal(a.m_typeFace, b.m_typeFace));
    }

    public static bool operator!=(FontDescriptor a, FontDescriptor b)
    {
      return !(a == b);            
    }

    public string ToString( IFormatProvider provider)
    {
      return string.Format(provider,
        "({0},{1},{2},{3},{4})",
         m_bold,
         m_characterSet,
         m_italic,
         m_pitchAndFamily,
         m_typeFace);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// Specifies the bold style.
    /// </summary>
    public bool Bold
    {
      get
      {
        return m_bold;
      }
    }

    public int CharacterSet
    {
      get
      {
        return m_characterSet;
      }
    }

    /// <summary>
    /// Specifies the italic style.
    /// </summary>
    public bool Italic
    {
      get
      {
        return m_italic;
      }
    }

    /// <summary>
    /// A combination of the values
    /// that represent the font pitch and family.
    /// </summary>
    public int PitchAndFamily
    {
      get
      {
        return m_pitchAndFamily;
      }
    }

    /// <summary>
    /// Font file name with the extension, but without the path.
    /// </summary>
    public string TypeFace
    {
      get
      {
        return m_typeFace;
      }
    }

    internal bool m_bold;
    internal int m_characterSet;
    internal bool m_italic;
    internal int m_pitchAndFamily;
    internal string m_typeFace;
  }
}
