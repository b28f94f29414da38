/*
 * Serializable exception types for reporting that a C++ module failed to load. The handler variant
 * carries a second, nested exception next to the primary InnerException. GetObjectData stores it
 * under the "NestedException" key, and the protected serialization constructor reads that same key
 * back, so the two names must stay in step.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		/// <summary>
		/// Message text for the case where another failure happens after the primary load failure.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private Exception nestedExceptionValue;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return this.nestedExceptionValue;
			}
			set
			{
				this.nestedExceptionValue = value;
			}
		}

		/// <summary>
		/// Builds a block with the runtime type and message first, then the primary exception
		/// between its start and end markers, then the nested one between its own markers. A null
		/// message or exception prints as an empty section instead of failing.
		/// </summary>
		public override string ToString()
		{
			string arg;
			string arg2;
			if (this.InnerException != null)
			{
				arg = this.InnerException.ToString();
			}
			else
			{
				arg = string.Empty;
			}
			if (this.NestedException != null)
			{
				arg2 = this.NestedException.ToString();
			}
			else
			{
				arg2 = string.Empty;
			}
			return string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", new object[]
			{
				base.GetType(),
				(this.Message != null) ? this.Message : string.Empty,
				(arg != null) ? arg : string.Empty,
				(arg2 != null) ? arg2 : string.Empty
			});
		}

		[System.Security.SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", this.NestedException, typeof(Exception));
		}
	}
}
