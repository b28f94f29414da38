/*
 * Internal exception for a native module that failed to load. Nested holds fixed text for a second
 * failure raised after the primary one.
 */
namespace b
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  class ModuleLoadException : Exception
  {
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public ModuleLoadException(String message, Exception innerException) : base(message, innerException)
    {
    }

    public ModuleLoadException(String message) : base(message)
    {
    }
  }
}
