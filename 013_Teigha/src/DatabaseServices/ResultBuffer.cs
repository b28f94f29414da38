using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// DXF group code of a TypedValue.
  /// </summary>
  public enum DxfCode
  {
  }

  /// <summary>
  /// A value with its DXF group code.
  /// </summary>
  public struct TypedValue
  {
    private short m_typeCode;
    private object m_value;

    public TypedValue(int typeCode, object value)
    {
      m_typeCode = (short)typeCode;
      m_value = value;
    }

    public TypedValue(int typeCode)
      : this(typeCode, null)
    {
    }

    public short TypeCode { get { return m_typeCode; } }

    public object Value { get { return m_value; } }

    public override string ToString() => "(" + m_typeCode + "," + m_value + ")";
  }

  /// <summary>
  /// An ordered list of typed values.
  /// </summary>
  public sealed class ResultBuffer : IEnumerable
  {
    private List<TypedValue> m_values = new List<TypedValue>();

    public ResultBuffer()
    {
    }

    public ResultBuffer(params TypedValue[] values)
    {
      m_values.AddRange(values);
    }

    public void Add(TypedValue value)
    {
      m_values.Add(value);
    }

    public TypedValue[] AsArray()
    {
      return m_values.ToArray();
    }

    public IEnumerator GetEnumerator()
    {
      return m_values.GetEnumerator();
    }
  }

  /// <summary>
  /// Drawing file format versions.
  /// </summary>
  public enum DwgVersion
  {
    AC1012,
    AC1013,
    AC1014,
    AC1500,
    AC1015,
    AC1800,
    AC1021,
    AC1024,
    AC1027,
  }
}
