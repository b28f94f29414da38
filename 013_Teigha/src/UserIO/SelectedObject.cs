/*
 * Represents one selected entity by its ObjectId. Every constructor stores the id it is given, and
 * that id is what ObjectId returns and what SelectionSet.GetObjectIds collects.
 */
using System;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  public class SelectedObject
  {
    private ObjectId id;
    private SelectionDetails m_details;
    private int m_gsMarker;
    private SelectionMethod m_method;
    private SelectedSubObject[] m_subentities;

    /// <summary>
    /// The Obsolete attribute steers callers to the IntPtr overload.
    /// </summary>
    [Obsolete("Use overload taking IntPtr instead.")]
    public SelectedObject(ObjectId id, SelectionMethod method, int gsMarker)
    {
      this.id = id;
    }

    public SelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker)
    {
      this.id = id;
    }

    public SelectedObject(ObjectId id, SelectedSubObject[] subSelections)
    {
      this.id = id;
    }

    [Obsolete("Use GraphicsSystemMarkerPtr instead.")]
    public int GraphicsSystemMarker
    {
      get
      {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
      }
    }


    public IntPtr GraphicsSystemMarkerPtr
    {
      get
      {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
      }
    }
    
    /// <summary>
    /// Returns the id passed to whichever constructor built the object.
    /// </summary>
    public ObjectId ObjectId
    {
      get
      {
        return this.id;
      }
    }
  }
}
