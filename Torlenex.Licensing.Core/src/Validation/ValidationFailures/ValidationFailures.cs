/*
 * Concrete failure types for the expiration, signature and product checks. Each one only forwards
 * its message and hint to BaseValidationFailure, so callers tell failures apart by type.
 */
namespace Torlenex.Licensing.Core.Validation.ValidationFailures
{
	public class LicenseExpiredValidationFailure : BaseValidationFailure
	{
		public LicenseExpiredValidationFailure(string message, string howToResolve)
			: base(message, howToResolve)
		{
		}
	}

	public class InvalidSignatureValidationFailure : BaseValidationFailure
	{
		public InvalidSignatureValidationFailure(string message, string howToResolve)
			: base(message, howToResolve)
		{
		}
	}

	public class WrongProductValidationFailure : BaseValidationFailure
	{
		public WrongProductValidationFailure(string message, string howToResolve)
			: base(message, howToResolve)
		{
		}
	}
}
