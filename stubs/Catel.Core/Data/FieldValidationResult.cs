// Small working replacement for Catel.Core, written from the callers: field validation results that
// view models add in ValidateFields (FieldValidationResult.CreateError / CreateWarning).
namespace Catel.Data
{
    public enum ValidationResultType
    {
        Warning,
        Error
    }

    public interface IValidationResult
    {
        /// <summary>
        /// Only the result type is declared in this stub; Catel's IValidationResult also declares
        /// Message.
        /// </summary>
        ValidationResultType ValidationResultType { get; }
    }

    public interface IFieldValidationResult : IValidationResult
    {
    }

    public class FieldValidationResult : IFieldValidationResult
    {
        public FieldValidationResult(string propertyName, ValidationResultType validationResultType, string message)
        {
            // The propertyName argument is dropped here and no PropertyName is kept, unlike
            // Catel's field results, which expose the property they belong to.
            ValidationResultType = validationResultType;
            Message = message;
        }

        public ValidationResultType ValidationResultType { get; }

        public string Message { get; set; }

        public static FieldValidationResult CreateError(PropertyData property, string message, params object[] args)
            => CreateError(property.Name, message, args);

        public static FieldValidationResult CreateError(string propertyName, string message, params object[] args)
            => new FieldValidationResult(propertyName, ValidationResultType.Error, Format(message, args));

        public static FieldValidationResult CreateWarning(PropertyData property, string message, params object[] args)
            => CreateWarning(property.Name, message, args);

        public static FieldValidationResult CreateWarning(string propertyName, string message, params object[] args)
            => new FieldValidationResult(propertyName, ValidationResultType.Warning, Format(message, args));

        private static string Format(string message, object[] args)
            => args == null || args.Length == 0 ? message : string.Format(message, args);

        public override string ToString() => Message;
    }
}
