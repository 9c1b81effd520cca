/*
 * Stores one product filter rule for a supplier in ScProductFilters: the field to test, the
 * comparison, an optional value and the stage the rule belongs to. The rule fields live in Catel's
 * property bag, SupplierId is a plain column, and ToString turns a rule into one line of text.
 */
using Catel.Data;
using System;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScProductFilters", Schema = "Torlenex")]
    public class ProductFilterModel : SupplyConnectBaseModel
    {
        public Guid SupplierId { get; set; }

        public static readonly PropertyData FieldTypeProperty = RegisterProperty<ProductFilterModel, FieldType>(x => x.FieldType);
        /// <summary>
        /// Required on an enum property makes the column not null, but an enum always has a value,
        /// so a filter whose field was never set still passes with its default member.
        /// </summary>
        [Required]
        public FieldType FieldType
        {
            get => GetValue<FieldType>(FieldTypeProperty);
            set => SetValue(FieldTypeProperty, value);
        }
        public static readonly PropertyData ExpressionProperty = RegisterProperty<ProductFilterModel, ExpressionType>(x => x.Expression);
        [Required]
        public ExpressionType Expression
        {
            get => GetValue<ExpressionType>(ExpressionProperty);
            set => SetValue(ExpressionProperty, value);
        }
        public static readonly PropertyData ValueProperty = RegisterProperty<ProductFilterModel, string>(x => x.Value);
        public string Value
        {
            get => GetValue<string>(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
        public static readonly PropertyData FilterStageProperty = RegisterProperty<ProductFilterModel, FilterStage>(x => x.FilterStage);
        public FilterStage FilterStage
        {
            get => GetValue<FilterStage>(FilterStageProperty);
            set => SetValue(FilterStageProperty, value);
        }


        /// <summary>
        /// Builds a comma-separated description; with a Value of "10" it reads "Stage: …, Field: …,
        /// Expression: …, Value: 10", using each enum's own ToString text.
        /// </summary>
        public override string ToString()
        {
            var descBuilder = new StringBuilder();
            descBuilder.AppendFormat("Stage: {0}", FilterStage);
            descBuilder.Append(", ");
            descBuilder.AppendFormat("Field: {0}", FieldType);
            descBuilder.Append(", ");
            descBuilder.AppendFormat("Expression: {0}", Expression);
            // Value is left out when it is null or empty, so the text then ends after the
            // expression part.
            if (!String.IsNullOrEmpty(Value))
            {
                descBuilder.Append(", ");
                descBuilder.AppendFormat("Value: {0}", Value);
            }
            return descBuilder.ToString();
        }
    }
}
