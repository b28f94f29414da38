/*
 * Keeps its own RevolveOptions, built from the given one or from defaults, and exposes three of
 * its settings read-only. ToRevolveOptions returns a new RevolveOptions built from the held value
 * each time.
 */
using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : RevolveOptionsBuilder.cs
  ///  Native Type : OdDbRevolveOptionsBuilder
  /// </summary> 
  public class RevolveOptionsBuilder
  {
    RevolveOptions m_value;
    
    public RevolveOptionsBuilder(RevolveOptions value)    
    { 
      m_value = new RevolveOptions(value);
    }
    
    public RevolveOptionsBuilder()
    {
      m_value = new RevolveOptions();
    }
    
    public RevolveOptions ToRevolveOptions()
    {
      // Returns a distinct object per call, never the held instance.
      return new RevolveOptions(m_value);
    }
    
    public bool CloseToAxis
    {
      get
      {
        return m_value.CloseToAxis;
      }
    }
    
    public double DraftAngle
    {
      get
      {
        return m_value.DraftAngle;
      }
    }
    
    public double TwistAngle
    {
      get
      {
        return m_value.TwistAngle;
      }
    }
  }
}
