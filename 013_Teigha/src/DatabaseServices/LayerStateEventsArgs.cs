/*
 * Defines three immutable event-argument classes for layer-state notifications: one carries an
 * object id and a name, one carries an old and a new name for renames, and one carries only a name
 * for deletions. Their constructors are internal, so only code in this assembly creates them. Each
 * value is fixed at construction and read back through a getter-only property.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.DatabaseServices
{

  //  Layer state reactor.
  //  LayerStateEventArgs class - for additional information
  //  when the reactor's notification functions are envoked.

  public sealed class LayerStateEventArgs : System.EventArgs
  {
    #region Internal
    /// <summary>
    /// Stores both values exactly as given with no checks, so a null name or a null id reaches
    /// handlers unchanged.
    /// </summary>
    internal LayerStateEventArgs(ObjectId id, String name)
    {
      m_id = id;
      m_name = name;
    }
    #endregion

    #region Properties
    public ObjectId Id
    {
      get
      {
        return m_id;
      }
    }

    public String Name
    {
      get
      {
        return m_name;
      }
    }

    #endregion

    #region Private members
    private ObjectId m_id;
    private String m_name;
    #endregion
  }

  //  Event args for the LayerStateRename event

  public sealed class LayerStateRenameEventArgs : System.EventArgs
  {
    #region Internal
    /// <summary>
    /// name is the current name and newname the replacement; neither is checked before it is
    /// stored.
    /// </summary>
    internal LayerStateRenameEventArgs(String name, String newname)
    {
      m_name = name;
      m_newname = newname;
    }
    #endregion

    #region Properties
    public String Name
    {
      get
      {
        return m_name;
      }
    }

    public String NewName
    {
      get
      {
        return m_newname;
      }
    }

    #endregion

    #region Private fields
    private String m_name;
    private String m_newname;
    #endregion
  }

  //  Event args for the LayerStateDeleted event

  public sealed class LayerStateDeletedEventArgs : System.EventArgs
  {
    #region Internal
    internal LayerStateDeletedEventArgs(String name)
    {
      m_name = name;
    }
    #endregion

    #region Properties
    public String Name
    {
      get
      {
        return m_name;
      }
    }
    #endregion

    #region Private members
    private String m_name;
    #endregion
  }
}
