/*
 * Holds a LoftOptions value and exposes its settings through read-only properties that forward to
 * it. Construction and ToLoftOptions each build a new LoftOptions from the given or held one, so
 * the builder never stores or returns the instance it was handed.
 */
using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : LoftOptionsBuilder.cs
  ///  Native Type : OdDbLoftOptionsBuilder
  /// </summary> 
  public class LoftOptionsBuilder
  {
    LoftOptions m_value;
    
    public LoftOptionsBuilder(LoftOptions value)
    {
      // Stores a new LoftOptions built from value, not the caller's reference.
      m_value = new LoftOptions(value);
    }
    
    public LoftOptionsBuilder()
    {
      // Starts from whatever the parameterless LoftOptions constructor sets.
      m_value = new LoftOptions();
    }
    
    public LoftOptions ToLoftOptions()
    {
      // Returns a fresh LoftOptions on each call, so two calls give two distinct objects.
      return new LoftOptions(m_value);
    }
    
    /// <summary>
    /// Every property below only reads the held value; none of them has a setter.
    /// </summary>
    public LoftOptionsNormalOption NormalOption
    {
      get
      {
        return m_value.NormalOption;
      }
    }
    public bool AlignDirection
    {
      get
      {
        return m_value.AlignDirection;
      }
    }
    
    public bool ArcLengthParam
    {
      get
      {
        return m_value.ArcLengthParam;
      }
    }
    
    public bool Closed
    {
      get
      {
        return m_value.Closed;
      }
    }
    
    public bool NoTwist
    {
      get
      {
        return m_value.NoTwist;
      }
    }
    
    public bool Ruled
    {
      get
      {
        return m_value.Ruled;
      }
    }
    
    public bool Simplify
    {
      get
      {
        return m_value.Simplify;
      }
    }
    
    public bool VirtualGuide
    {
      get
      {
        return m_value.VirtualGuide;
      }
    }
    
    public double DraftEnd
    {
      get
      {
        return m_value.DraftEnd;
      }
    }
    
    public double DraftStart
    {
      get
      {
        return m_value.DraftStart;
      }
    }
    
    public double DraftStartMag
    {
      get
      {
        return m_value.DraftStartMag;
      }
    }
    
    public double DraftEndMag
    {
      get
      {
        return m_value.DraftEndMag;
      }
    }
  }
}
