using System;
using System.Runtime.Serialization;

namespace Torlenex.Core.License.Exceptions
{
	/// <summary>
	/// Adds no data to LicensingException, so the serialization constructor only passes through to
	/// the base. The [Serializable] attribute is still needed, because without it the runtime
	/// refuses to serialize the type even though that constructor exists.
	/// </summary>
	[Serializable]
	public class FloatingLicenseNotAvailableException : LicensingException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FloatingLicenseNotAvailableException"/> class.
		/// </summary>
		public FloatingLicenseNotAvailableException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FloatingLicenseNotAvailableException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public FloatingLicenseNotAvailableException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FloatingLicenseNotAvailableException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="inner">The inner.</param>
		public FloatingLicenseNotAvailableException(string message, System.Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FloatingLicenseNotAvailableException"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public FloatingLicenseNotAvailableException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
