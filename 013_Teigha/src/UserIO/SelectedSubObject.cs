/*
 * Describes one selected subentity: its full subentity path, the selection method and the graphics
 * marker, all fixed by the constructor. ToString puts these together with the optional details.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  public class SelectedSubObject
  {
    private SelectionDetails m_details;
    private int m_gsMarker;
    private SelectionMethod m_method;
    private FullSubentityPath m_path;

    /// <summary>
    /// The path, method and marker cannot be changed after construction, because their properties
    /// have only getters.
    /// </summary>
    public SelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker)
    {
      this.m_path = path;
      this.m_method = method;
      this.m_gsMarker = gsMarker;
    }

    public FullSubentityPath FullSubentityPath
    {
      get
      {
        return this.m_path;
      }
    }

    public int GraphicsSystemMarker
    {
      get
      {
        return this.m_gsMarker;
      }
    }

    public SelectionDetails OptionalDetails
    {
      get
      {
        return this.m_details;
      }
    }

    public SelectionMethod SelectionMethod
    {
      get
      {
        return this.m_method;
      }
    }

    /// <summary>
    /// Produces "(path,method,marker,details)", using each member's own ToString; a null details
    /// value prints as empty.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1},{2},{3})", (object) this.m_path, (object) this.m_method, (object) this.m_gsMarker, (object) this.m_details);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

  }
}
