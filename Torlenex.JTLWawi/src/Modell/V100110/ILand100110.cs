using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100110
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface ILand100110 : Modell.ILand
    {
        /// <summary>
        /// Nummerischer ISO-Code ISO 3166-1 
        /// (50 für Bangladesch)
        /// </summary>
        int IsoNumeric { get; set; }

        /// <summary>
        /// Waehrung (EUR)
        /// </summary>
        string Waehrung { get; set; }

        /// <summary>
        /// DefaultCulture (de, en etc)
        /// </summary>
        string DefaultCulture { get; set; }
    }
}
