using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ITaxZoneCountry100000 : ITaxZoneCountry
    {
        /// <summary>
        /// Staatenspezifische Zonenkennung
        /// </summary>
        string CountryStateCode { get; set; }
    }
}
