using System;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;

namespace Teigha.UserIO
{
  /// <summary>
  /// A jig that drags one entity; Update changes the entity after each accepted sample.
  /// </summary>
  public abstract class EntityJig : Jig
  {
    private Entity m_entity;

    protected EntityJig(Entity entity)
    {
      m_entity = entity;
    }

    public Entity Entity
    {
      get { return m_entity; }
    }

    public abstract bool Update();
  }
}
