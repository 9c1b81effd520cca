/*
 * Holds reference data for one country: ISO codes and number, names in several languages,
 * continent, currency and default culture.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_LandView : EfBaseEntity
    {
        public string Iso { get; set; }

        public string Name { get; set; }

        public string NameEng { get; set; }

        /// <summary>
        /// Is Eu Country
        /// </summary>
        public byte? Eu { get; set; }

        public string Kontinent { get; set; }

        public string NameFra { get; set; }

        public string Iso3 { get; set; }

        public int IsoNumeric { get; set; }

        public string Waehrung { get; set; }

        public string DefaultCulture { get; set; }
    }
}
