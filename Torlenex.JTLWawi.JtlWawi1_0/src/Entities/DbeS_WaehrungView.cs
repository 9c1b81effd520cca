/*
 * Describes a currency for one shop: names, ISO code, the decimal Faktor, optional Standard and
 * VorBetrag bytes, and the separator strings for cents and thousands.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_WaehrungView : EfBaseEntity
    {
        public int WaehrungId { get; set; }

        public string Name { get; set; }

        public string Iso { get; set; }

        public string NameHtml { get; set; }

        public decimal Faktor { get; set; }

        public byte? Standard { get; set; }

        public byte? VorBetrag { get; set; }

        public string TrennzeichenCent { get; set; }

        public string TrennzeichenTausend { get; set; }

        public int ShopId { get; set; }
    }
}
