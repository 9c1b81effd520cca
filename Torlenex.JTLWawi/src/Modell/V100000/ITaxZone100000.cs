using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ITaxZone100000 : ISteuerzone
    {
        /// <summary>
        /// Firma
        /// </summary>
        int CompanyId { get; set; }

        /// <summary>
        /// Firma
        /// </summary>
        IFirma Company { get; }
    }
}
