/*
 * Key figures of one order: value, payments, credit notes, vouchers, a factor, the currency code
 * and the net value.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungEckdatenView : EfBaseEntity
    {
        public int BestellungId { get; set; } // kBestellung
        public decimal Wert { get; set; } // dWert
        public decimal Zahlung { get; set; } // dZahlung
        public decimal Gutschrift { get; set; } // dGutschrift
        public decimal Gutschein { get; set; } // dGutschein
        /// <summary>
        /// All amounts are non-nullable decimals, so a null in the source would fail
        /// materialization.
        /// </summary>
        public decimal Faktor { get; set; } // dFaktor
        public string Waehrung { get; set; } // cWaehrung
        public decimal WertNetto { get; set; } // dWertNetto
    }
}
