using System;
using System.Runtime.Serialization;

namespace Torlenex.Core.License.Exceptions
{
	/// <summary>
	/// Carries only a message and an optional inner exception, like its siblings. The attribute and
	/// the SerializationInfo constructor must stay together for binary serialization of this type
	/// to round-trip.
	/// </summary>
	[Serializable]
	public class LicenseExpiredException : LicensingException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseExpiredException"/> class.
		/// </summary>
		public LicenseExpiredException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseExpiredException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public LicenseExpiredException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseExpiredException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="inner">The inner.</param>
		public LicenseExpiredException(string message, System.Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseExpiredException"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public LicenseExpiredException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
