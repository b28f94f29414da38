/*
 * Defines the exceptions for a native module that fails to load: a base type with the usual
 * constructors, and a subtype that also carries an exception raised while the first was being
 * handled, writing all three parts into its text and its serialized form.
 */
#region Namespaces
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
#endregion

namespace ModuleSupport
{
  [Serializable()]
  internal class ModuleLoadException : Exception
  {
    /// <summary>
    /// Fixed message text for the case where a second exception follows the primary one; callers
    /// can pass it as the message argument.
    /// </summary>
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    public ModuleLoadException(string message, Exception innerException) :
        base(message, innerException)
    {
    }

    public ModuleLoadException(string message)
        : base(message)
    {
    }
  }

  [Serializable()]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// ToString fills the placeholders in order with the type name, the message, the inner
    /// exception text and the nested exception text.
    /// </summary>
    private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

    private Exception _nestedException;

    public Exception NestedException
    {
      get
      {
        return _nestedException;
      }
      set
      {
        _nestedException = value;
      }
    }

    /// <summary>
    /// Reads back the entry that GetObjectData stores under the same key, so the key strings in
    /// both methods must stay equal.
    /// </summary>
    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
      NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
    }

    public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) :
        base(message, innerException)
    {
      NestedException = nestedException;
    }

    public override string ToString()
    {
      string innerExceptionString;
      // A missing inner or nested exception prints as an empty string, which leaves its marker
      // section blank instead of failing.
      if (InnerException != null)
      {
        innerExceptionString = InnerException.ToString();
      }
      else
      {
        innerExceptionString = string.Empty;
      }

      string nestedExceptionString;
      if (NestedException != null)
      {
        nestedExceptionString = NestedException.ToString();
      }
      else
      {
        nestedExceptionString = string.Empty;
      }

      return string.Format(formatString, new object[]
			{
				base.GetType(),
				(Message != null) ? this.Message : string.Empty,
				innerExceptionString,
				nestedExceptionString
			});
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("NestedException", NestedException, typeof(Exception));
    }
  }
}
