namespace Torlenex.Licensing.Core.Validation
{
	/// <summary>
	/// One reason why a licence did not pass validation.
	/// </summary>
	public interface IValidationFailure
	{
		string Message { get; }

		string HowToResolve { get; }
	}
}
