/*
 * Abstract base for validation failures: it keeps a message and an optional resolution hint, both
 * fixed at construction, and ToString returns the message alone.
 */
namespace Torlenex.Licensing.Core.Validation
{
	public abstract class BaseValidationFailure : IValidationFailure
	{
		protected BaseValidationFailure(string message)
			: this(message, null)
		{
		}

		protected BaseValidationFailure(string message, string howToResolve)
		{
			Message = message;
			HowToResolve = howToResolve;
		}

		public string Message { get; }

		public string HowToResolve { get; }

		public override string ToString()
		{
			return Message;
		}
	}
}
