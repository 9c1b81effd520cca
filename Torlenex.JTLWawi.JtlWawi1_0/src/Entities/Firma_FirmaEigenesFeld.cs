/*
 * Stores one value of a company's custom field: AttributId picks the field, and the value goes
 * into one of four nullable typed columns (text, int, decimal, date). Nothing here checks that
 * only one of them is set.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Torlenex.JTLWawi.Modell.Formular;

    public class Firma_FirmaEigenesFeld : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int FirmaEigenesFeldId { get; set; }
        public int FirmaId { get; set; }
        public int AttributId { get; set; }
        public string WertVarchar { get; set; }
        public int? WertInt { get; set; }
        public decimal? WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
