/*
 * Plain result row, not an EfBaseEntity: ids, sort order, cName, and four typed value slots
 * (string, int?, decimal?, DateTime?) next to a byte nDatenTyp that nothing here checks.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DEPRECATED_IfArtikelAttributEinsprachigReturnModel
    {
        public int? kArtikelAttribut { get; set; }

        public int kSprache { get; set; }

        public int nSortierung { get; set; }

        public int kArtikel { get; set; }

        public string cName { get; set; }

        public string cWertVarchar { get; set; }

        public int? nWertInt { get; set; }

        public decimal? fWertDecimal { get; set; }

        public DateTime? dWertDateTime { get; set; }

        public byte nDatenTyp { get; set; }
    }
}
