using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface {

/// <summary>Этот класс обрабатывает свойства для присоединяемых карт.
/// </summary>
[global::Teigha.Runtime.Wrapper("OdGiMapper")]
public sealed partial class Mapper : RXObject
{
    internal unsafe OdGiMapper* GetImpObj() {
      return (OdGiMapper*)(void*)UnmanagedObject;
    }

    internal unsafe static Mapper Create(OdGiMapper* mapper) {
      if (mapper == null)
      {
        return null;
      }
      return CreateWrapper(mapper);
    }

    internal Mapper(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>Проверяет этот экземпляр на равенство
    /// с другим объектом.
    ///
    /// <para>Corresponds to C++ function:  === OperatorEquals</para>
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool Equals(object other) {
      Mapper otherMapper = other as Mapper;
      if (null == (otherMapper))
      {
        return false;
      }
      return OdGiMapper.OperatorEquals(GetImpObj(), otherMapper.GetImpObj());
    }

    /// <summary>Вычисляет хэш код для данного экземпляра.
    ///
    /// <para>Corresponds to C++ type:  sealed override int GetHashCode();</para>
    /// </summary>
    public sealed override int GetHashCode() {
      return ((IntPtr)UnmanagedObject).GetHashCode();
    }
  }
}
