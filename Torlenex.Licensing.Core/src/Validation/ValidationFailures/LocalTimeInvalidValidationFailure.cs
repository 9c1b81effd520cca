/*
 * A BaseValidationFailure variant that takes a message and an optional how-to-resolve text, both
 * passed straight to the base.
 */
namespace Torlenex.Licensing.Core.Validation.ValidationFailures
{
    public class LocalTimeInvalidValidationFailure : BaseValidationFailure
    {
        public LocalTimeInvalidValidationFailure(string message) 
            : base(message)
        {
        }

        public LocalTimeInvalidValidationFailure(string message, string howToResolve) 
            : base(message, howToResolve)
        {
        }
    }
}
