/*
 * Result row with error number, severity, state, line, procedure name and message; every numeric
 * field is nullable.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpPicklisteErstellenTestReturnModel
    {
        public int? ErrorNumber { get; set; } // ErrorNumber
        public int? ErrorSeverity { get; set; } // ErrorSeverity
        public int? ErrorState { get; set; } // ErrorState
        public string ErrorProcedure { get; set; } // ErrorProcedure
        public int? ErrorLine { get; set; } // ErrorLine
        public string ErrorMessage { get; set; } // ErrorMessage
    }

}
