namespace Teigha.Runtime
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// This type shadows System.Exception inside Teigha.Runtime. Code in this namespace that means
    /// the base type must qualify it.
    /// </summary>
    [Serializable]
    public class Exception : System.Exception, ISerializable
    {
        private ErrorStatus m_es;

        /// <param name="es">ErrorStatus</param>
        /// <param name="message">Exception message</param>
        /// <param name="innerException">Inner exception</param>
        public Exception(ErrorStatus es, string message, System.Exception innerException) : base(message, innerException)
        {
            m_es = es;
        }

        /// <param name="es">ErrorStatus</param>
        /// <param name="message">Exception message</param> 
        public Exception(ErrorStatus es, string message) : base(message)
        {
            m_es = es;
        }

        /// <summary>
        /// Initializes a new instance of the Exception class.
        /// </summary>
        /// <param name="es">ErrorStatus</param>
        public Exception(ErrorStatus es) : base("e" + es.ToString())
        {
            // The message is the status name prefixed with "e". For example,
            // ErrorStatus.InvalidInput gives "eInvalidInput".
            m_es = es;
        }

        /// <summary>
        /// Initializes a new instance of the Exception class.
        /// </summary>
        public Exception() : base("eInvalidInput")
        {
            m_es = ErrorStatus.InvalidInput;
        }

        /// <summary>
        /// Initializes a new instance of the Exception class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData. A stream without it throws
            // during deserialization.
            this.m_es = (ErrorStatus)info.GetInt32("AcadErrorStatus");
        }

        /// <summary>
        /// Sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Stored as int so that it round-trips through GetInt32 in the serialization
            // constructor.
            info.AddValue("AcadErrorStatus", (int)this.m_es);
        }

        public ErrorStatus ErrorStatus
		{
			get { return m_es; }
			set { m_es = value; }
		}
    }
}
