/*
 * Read-only view of a license with its licensed and used supplier counts, where MaxProducts is
 * nullable and may carry no value.
 */
using Torlenex.Licensing.Core;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface ILicenseUsage
    {
        License License { get; }
        int LicensedSuppliers { get; }
        int UsedSuppliers { get; }
        int? MaxProducts { get; }
    }
}
