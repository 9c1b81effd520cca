/*
 * Int enum of comparison operators for workflow conditions, each carrying a German Description
 * used as its label, held in IWorkflowCondition.Operator.
 */
namespace Torlenex.JTLWawi.Modell.Workflow
{
    using System.ComponentModel;

    public enum NWorkflowConditionOperator
    {
        /// <summary>
        /// Undefined is zero and so the default of an unset condition; its Description is a single
        /// space, not an empty string.
        /// </summary>
        [Description(" ")]
        Undefined = 0,
        [Description("Gleich")]
        Equal = 1,
        [Description("Ungleich")]
        NotEqual = 2,
        [Description("Größer als")]
        GreaterThan = 3,
        [Description("Kleiner als")]
        LessThen = 4,
        [Description("Größer gleich")]
        GreaterOrEqual = 5,
        [Description("Kleiner gleich")]
        LessOrEqual = 6,
        [Description("Beginnt mit")]
        StartsWith = 7,
        [Description("Endet mit")]
        EndsWith = 8,
        [Description("Enthält")]
        Contains = 9,
        [Description("RegEx")]
        RegEx = 10,
        [Description("Ist leer")]
        IsEmpty = 11,
        [Description("Ist nicht leer")]
        IsNotEmpty = 12,
        /// <summary>
        /// ContainsNot takes 13 instead of sitting next to Contains, so numeric order does not
        /// group related operators.
        /// </summary>
        [Description("Enthält nicht")]
        ContainsNot = 13
    }
}
