// Small working replacement for Catel.Core, written from the callers: business rule validation
// results that view models add in ValidateBusinessRules (BusinessRuleValidationResult.CreateError).
namespace Catel.Data
{
    public interface IBusinessRuleValidationResult : IValidationResult
    {
    }

    public class BusinessRuleValidationResult : IBusinessRuleValidationResult
    {
        public BusinessRuleValidationResult(ValidationResultType validationResultType, string message)
        {
            ValidationResultType = validationResultType;
            Message = message;
        }

        public ValidationResultType ValidationResultType { get; }

        public string Message { get; set; }

        public static BusinessRuleValidationResult CreateError(string message, params object[] args)
            => new BusinessRuleValidationResult(ValidationResultType.Error, Format(message, args));

        private static string Format(string message, object[] args)
            => args == null || args.Length == 0 ? message : string.Format(message, args);

        public override string ToString() => Message;
    }
}
