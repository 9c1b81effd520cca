/*
 * Abstract base of the licensing exceptions, so callers can catch licensing errors with one
 * handler; its protected constructors only forward to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Core.License.Exceptions
{
	[Serializable]
	public abstract class LicensingException : System.Exception
	{
		protected LicensingException()
		{
		}

		protected LicensingException(string message)
			: base(message)
		{
		}

		protected LicensingException(string message, System.Exception inner)
			: base(message, inner)
		{
		}

		protected LicensingException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
