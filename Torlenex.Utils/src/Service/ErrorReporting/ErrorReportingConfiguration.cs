/*
 * A concrete configuration in which WorkAsync is a plain auto-property that defaults to false.
 */
namespace Torlenex.Utils.Service.ErrorReporting;

internal class ErrorReportingConfiguration : BaseErrorReportingConfiguration
{
    public override bool WorkAsync { get; set; }
}
