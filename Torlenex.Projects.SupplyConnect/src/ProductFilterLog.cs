/*
 * Records one product filter check, meaning its stage, field, expression and expected value, along
 * with the value that was tested, and renders it as a one-line log text.
 */
using System.Text;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect
{
    internal class ProductFilterLog
    {
        /// <summary>
        /// Reads the filter's properties once here and keeps no reference to the filter itself; a
        /// null filter throws.
        /// </summary>
        public ProductFilterLog(ProductFilterModel filter, string currentValue)
        {
            CurrentValue = currentValue;
            Expression = filter.Expression;
            Field = filter.FieldType;
            CheckValue = filter.Value;
            FilterStage = filter.FilterStage;
        }
        public string CurrentValue { get; set; }
        public FilterStage FilterStage { get; set; }
        public ExpressionType Expression { get; set; }
        public FieldType Field { get; set; }
        public string CheckValue { get; set; }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendFormat("Stage: {0}", FilterStage);
            builder.Append(", ");
            builder.AppendFormat("Field: {0}", Field);
            builder.Append(", ");
            builder.AppendFormat("Expression: {0}", Expression);
            // Value and CurrentValue are added only when non-empty, so a check with neither gives
            // "Stage: A, Field: B, Expression: C" with no trailing separator.
            if (!string.IsNullOrEmpty(CheckValue))
            {
                builder.Append(", ");
                builder.AppendFormat("Value: {0}", CheckValue);
            }
            if (!string.IsNullOrEmpty(CurrentValue))
            {
                builder.Append(", ");
                builder.AppendFormat("CurrentValue: {0}", CurrentValue);
            }
            return builder.ToString();
        }
    }
}
