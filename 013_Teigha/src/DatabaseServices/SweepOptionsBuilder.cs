/*
 * Keeps a SweepOptions of its own, built from a supplied one or from defaults, and exposes its
 * alignment, draft, scale, twist, base point and transform settings as read-only properties that
 * forward to it. ToSweepOptions builds a new SweepOptions from the held value, so both the
 * caller's input and the returned result are objects separate from the builder's instance.
 */
using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{  
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  ///  C++ File : SweepOptionsBuilder.cs
  ///  Native Type : OdDbSweepOptionsBuilder
  /// </summary>
  public class SweepOptionsBuilder
  {
    SweepOptions m_value;
    
    public SweepOptionsBuilder(SweepOptions value)
    {
      // Stores a new SweepOptions built from value rather than the caller's reference.
      m_value = new SweepOptions(value);
    }
    
    public SweepOptionsBuilder()
    {
      m_value = new SweepOptions();
    }
    
    public SweepOptions ToSweepOptions()
    {
      // Each call yields a new object, not the held instance.
      return new SweepOptions(m_value);
    }
    
    public SweepOptionsAlignOption Align
    {
      get
      {
        return m_value.Align;
      }
    }
    
    public double AlignAngle
    {
      get
      {
        return m_value.AlignAngle;
      }
    }
    
    public bool AlignStart
    {
      get
      {
        return m_value.AlignStart;
      }
    }
    
    public bool Bank
    {
      get
      {
        return m_value.Bank;
      }
    }
    
    public bool CheckIntersections
    {
      get
      {
        return m_value.CheckIntersections;
      }
    }
    
    public double DraftAngle
    {
      get
      {
        return m_value.DraftAngle;
      }
    }
    public double EndDraftDist
    {
      get
      {
        return m_value.EndDraftDist;
      }
    }
    public double ScaleFactor
    {
      get
      {
        return m_value.ScaleFactor;
      }
    }
    public double StartDraftDist
    {
      get
      {
        return m_value.StartDraftDist;
      }
    }
    public double TwistAngle
    {
      get
      {
        return m_value.TwistAngle;
      }
    }
    
    /// <summary>
    /// Point3d and Matrix3d values are returned exactly as the held options give them; the builder
    /// does no conversion.
    /// </summary>
    public Point3d BasePoint
    {
      get
      {
        return m_value.BasePoint;
      }
    }
    
    public Matrix3d PathEntityTransform
    {
      get
      {
        return m_value.PathEntityTransform;
      }
    }

    public Matrix3d SweepEntityTransform
    {
      get
      {
        return m_value.SweepEntityTransform;
      }
    }
  }  
}
