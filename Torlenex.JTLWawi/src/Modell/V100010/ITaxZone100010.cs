using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100010
{
    /// <summary>
    /// 1.0.1.0
    /// </summary>
    public interface ITaxZone100010 : V100000.ITaxZone100000, ISteuerzone
    {
        /// <summary>
        /// Country
        /// </summary>
        ILand Country { get; }

        /// <summary>
        /// Country Iso by unique handling
        /// </summary>
        string CountryIso { get; set; }
    }
}
