/*
 * Same members as the Einsprachig article return model but a separate type, so neither can be
 * assigned to the other; it holds ids, cName and four typed value slots beside nDatenTyp.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DEPRECATED_IfArtikelAttributMehrsprachigReturnModel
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
