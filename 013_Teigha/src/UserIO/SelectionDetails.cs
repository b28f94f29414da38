/*
 * Holds a transform matrix and a list of container ids for a selection, and can format both as
 * text.
 */
using System;
using System.Text;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.UserIO
{
  public class SelectionDetails
  {
    private ObjectId[] m_containers;
    private Matrix3d m_mat;

    public SelectionDetails()
    {
    }

    public Matrix3d Transform
    {
      get
      {
        return this.m_mat;
      }
    }

    /// <summary>
    /// Returns the stored array itself rather than a copy, or null when no containers are set.
    /// </summary>
    public ObjectId[] GetContainers()
    {
      return this.m_containers;
    }

    /// <summary>
    /// Wraps the matrix text and the container ids in parentheses, with no separator between ids.
    /// When there are no containers, the output is just "(matrix)".
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      StringBuilder builder = new StringBuilder();
      builder.Append("(");
      builder.Append(this.m_mat.ToString(provider));
      if (this.m_containers != null)
      {
        foreach (ObjectId container in this.m_containers)
        {
          builder.Append(container.ToString());
        }
      }
      builder.Append(")");
      return builder.ToString();
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }
  }
}
