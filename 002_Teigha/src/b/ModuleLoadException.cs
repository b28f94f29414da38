/*
 * Exception types for a module that fails to load. ModuleLoadException only forwards message,
 * inner exception and serialization data to Exception. ModuleLoadExceptionHandlerException also
 * keeps a second, nested exception: it writes it into serialized data under the key
 * NestedException, reads it back in its serialization constructor, and prints it beside the inner
 * exception in ToString.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Security;

#pragma warning disable 1591

namespace b
{
  [Serializable]
  internal class
  ModuleLoadException : Exception
  {
      public const string Nested="A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
      protected  ModuleLoadException(
          SerializationInfo info, 
          StreamingContext context) 
        : base(info, 
      context)      
      {
      
      }
      public  ModuleLoadException(
          string message, 
          Exception innerException) 
        : base(message, 
      innerException)      
      {
      
      }
      public  ModuleLoadException(
          string message) 
        : base(message)      
      {
      
      }
  }
  [Serializable]
  internal class
  ModuleLoadExceptionHandlerException : ModuleLoadException
  {
      /// <summary>
      /// The placeholders are {0} for the runtime type, {1} for Message, {2} for the inner
      /// (primary) exception text and {3} for the nested exception text.
      /// </summary>
      const string formatString="\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
      private Exception m_nestedException;
      protected  ModuleLoadExceptionHandlerException(
          SerializationInfo info, 
          StreamingContext context) 
        : base(info, 
      context)      
      {
      
        {
// This reads the same key that GetObjectData writes, so both sides must keep the name
// "NestedException" for a round trip to restore the value.
NestedException=(Exception)info.GetValue("NestedException",typeof(Exception));
}     
      }
      public  ModuleLoadExceptionHandlerException(
          string message, 
          Exception innerException, 
          Exception nestedException) 
        : base(message, 
      innerException)      
      {
      
        {
NestedException=nestedException;
}     
      }
      public Exception      
      NestedException      
      {/* prop */
        get
        {
        return m_nestedException;
        }
        set
        {
        m_nestedException=value;
}      }
      public override string      
      ToString()      
      {
      string text2;
      
      // A null inner or nested exception becomes an empty string, so with neither set the output
      // still shows both pairs of start and end markers with nothing between them.
      if(InnerException != null)
      {text2=InnerException.ToString();
      }
      else
      {text2=string.Empty;
      }
      
      string text;
      
      if(NestedException != null)
      {text=NestedException.ToString();
      }
      else
      {text=string.Empty;
      }
      return string.Format(formatString,(Type)(GetType()), Message!=null?        (string)Message         :         string.Empty, text2!=null?        (string)text2         :         string.Empty, text!=null?        (string)text         :         string.Empty);
      }
      [SecurityCritical]
      public override void      
      GetObjectData(SerializationInfo info, StreamingContext context)      
      {
      // Base data is written first, so Message and InnerException are stored alongside the nested
      // exception.
      base.GetObjectData(info,context);
      
      info.AddValue("NestedException",(object)NestedException,typeof(Exception));
      }
  }
}
