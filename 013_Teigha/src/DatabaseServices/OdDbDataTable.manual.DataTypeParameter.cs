using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  #region OdDb::DataType
  [Teigha.Runtime.Wrapper("OdDb::DataType")]
  public struct DataTypeParameter
  {
    private DataType m_DataType; 
    private UnitType m_UnitType;

    #region Constructor
    /// <summary>
    /// Constructs a managed DataTypeParameter structure.
    /// </summary>
    public DataTypeParameter(DataType dataType, UnitType unitType)
    {
      // Set the actual values for the data.
      m_DataType = dataType;
      m_UnitType = unitType;
    }
    #endregion Constructor

    #region Operators

    /// <summary>
    /// Checks for equality.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator == (DataTypeParameter t1, DataTypeParameter t2)
    {
      if ((t1.m_UnitType == t2.m_UnitType)&&(t1.m_DataType == t2.m_DataType))
        return true;
      return false;
    }

    /// <summary>
    /// Checks for inequality.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator != (DataTypeParameter t1, DataTypeParameter t2)
    {
      if ((t1.m_UnitType == t2.m_UnitType)&&(t1.m_DataType == t2.m_DataType))
        return false;
      return true;
    }

    /// <summary>
    /// Overrides object.Equals().
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(System.Object other)
    {
      if (!(other is DataTypeParameter))
        return false;
      DataTypeParameter toCompare = (DataTypeParameter)other;
      if ((m_UnitType == toCompare.m_UnitType)&&(m_DataType == toCompare.m_DataType))
        return true;
      return false;
    }

    /// <summary>
    /// Overrides object.GetHashCode().
    /// </summary>
    public override int GetHashCode()
    {
      return (int)m_DataType * (int)m_UnitType;
    }

    #endregion Operators

    #region Properties
    /// <summary>
    /// Returns the data type parameter.
    /// </summary>
    public DataType DataType
    {
      get
      {
        return m_DataType;
      }
      set
      {
        if (value != m_DataType)
          throw new Teigha.Runtime.Exception(/*Not Supported*/); // DataType is read only.  
      }
    }

    /// <summary>
    /// Returns the unit type parameter.
    /// </summary>
    public UnitType UnitType
    {
      get
      {
        return m_UnitType;
      }
      set
      {
        if (value != m_UnitType)
          throw new Teigha.Runtime.Exception(/*Not Supported*/);  // UnitType is read only.
      }
    }

    #endregion Properties
  }
  #endregion 
}
