// Small working replacement for Catel.Core, written from the callers: the validation context a
// model or view model hands to OnValidated after a validation run.
using System.Collections.Generic;
using System.Linq;

namespace Catel.Data
{
    public interface IValidationContext
    {
        bool HasErrors { get; }

        List<IFieldValidationResult> GetFieldValidations();
    }

    public class ValidationContext : IValidationContext
    {
        private readonly List<IFieldValidationResult> _fieldValidations;
        private readonly List<IBusinessRuleValidationResult> _businessRuleValidations;

        public ValidationContext(IEnumerable<IFieldValidationResult> fieldValidations = null, IEnumerable<IBusinessRuleValidationResult> businessRuleValidations = null)
        {
            _fieldValidations = fieldValidations?.ToList() ?? new List<IFieldValidationResult>();
            _businessRuleValidations = businessRuleValidations?.ToList() ?? new List<IBusinessRuleValidationResult>();
        }

        public bool HasErrors => _fieldValidations.Any(x => x.ValidationResultType == ValidationResultType.Error)
                                 || _businessRuleValidations.Any(x => x.ValidationResultType == ValidationResultType.Error);

        public List<IFieldValidationResult> GetFieldValidations() => _fieldValidations.ToList();
    }
}
