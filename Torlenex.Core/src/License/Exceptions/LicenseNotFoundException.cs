using System;
using System.Runtime.Serialization;

namespace Torlenex.Core.License.Exceptions
{
	/// <summary>
	/// Holds no fields of its own beyond LicensingException. Keep [Serializable] and the
	/// SerializationInfo constructor together, since binary serialization needs both on every type
	/// in the hierarchy.
	/// </summary>
	[Serializable]
	public class LicenseNotFoundException : LicensingException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseNotFoundException"/> class.
		/// </summary>
		public LicenseNotFoundException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseNotFoundException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public LicenseNotFoundException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseNotFoundException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="inner">The inner.</param>
		public LicenseNotFoundException(string message, System.Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseNotFoundException"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public LicenseNotFoundException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
