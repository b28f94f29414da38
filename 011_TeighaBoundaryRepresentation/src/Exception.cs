/*
 * Exception type for this namespace that carries an ErrorStatus alongside the message and inner
 * exception. The status survives serialization because it is written as an int under the
 * "ErrorStatus" key and read back by the serialization constructor.
 */
namespace Teigha.BoundaryRepresentation
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  public class Exception : System.Exception, ISerializable
  {
    private ErrorStatus m_es;

    public Exception(ErrorStatus es,
                     string message,
                     Exception innerException)
      : base(message, innerException)
    {
      this.m_es = es;
    }

    public Exception(SerializationInfo info, 
                     StreamingContext context)
      : base(info, context)
    {
      if (info == null)
        throw new System.ArgumentNullException("info");

      // This key must match the one used in GetObjectData.
      m_es = (ErrorStatus) info.GetInt32("ErrorStatus");
    }

    public Exception(ErrorStatus es,
                     string message)
      : base(message)
    {
      this.m_es = es;
    }

    /// <summary>
    /// Passing null as the message makes System.Exception report its default message text.
    /// </summary>
    public Exception(ErrorStatus es)
      : base(null)
    {
      this.m_es = es;
    }

    public Exception()
    {
      // The parameterless form defaults the status to InvalidInput.
      this.m_es = ErrorStatus.InvalidInput;
    }
    
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, 
                                             StreamingContext context)                             
    {
      if (info == null)
        throw new System.ArgumentNullException("info");

      // Base data is written first so the message and inner exception serialize as usual.
      base.GetObjectData(info, context);
      
      info.AddValue("ErrorStatus", (int)m_es);
    }    
    
    public ErrorStatus ErrorStatus
    {
      get { return m_es; }
      set { m_es = value; }
    }
  }
}
