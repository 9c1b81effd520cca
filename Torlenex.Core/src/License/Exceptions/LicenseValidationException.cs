/*
 * Carries the IValidationFailure array gathered while validating a license. An instance built by
 * the serialization constructor has Failures null.
 */
using Torlenex.Licensing.Core.Validation;
using System.Runtime.Serialization;

namespace Torlenex.Core.License.Exceptions
{
	public class LicenseValidationException : LicensingException
	{
		public LicenseValidationException(string message, IValidationFailure[] failures) : base(message)
		{
			this.Failures = failures;
		}

		public LicenseValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public IValidationFailure[] Failures { get; }
	}
}
