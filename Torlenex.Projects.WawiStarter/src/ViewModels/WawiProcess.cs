/*
 * Enumerates four process kinds, one value per program.
 */
namespace Torlenex.Projects.WawiStarter.ViewModels
{
    internal enum WawiProcess
    {
        JtlWawi,
        JtlWms,
        JtlPacktisch,
        Ameise
    }
}
