// Small working replacement for Catel.Core, written from the callers: the validation context a
// model or view model hands to OnValidated after a validation run.
namespace Catel.Data
{
    public interface IValidationContext
    {
    }

    public class ValidationContext : IValidationContext
    {
    }
}
