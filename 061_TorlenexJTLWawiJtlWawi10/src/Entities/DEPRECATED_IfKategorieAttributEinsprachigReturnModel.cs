/*
 * Plain result row with four typed value slots beside nDatenTyp; unlike the article variants,
 * kKategorie is nullable as well as the attribute id.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DEPRECATED_IfKategorieAttributEinsprachigReturnModel
    {
        public int? kKategorieAttribut { get; set; }

        public int kSprache { get; set; }

        public int nSortierung { get; set; }

        public int? kKategorie { get; set; }

        public string cName { get; set; }

        public string cWertVarchar { get; set; }

        public int? nWertInt { get; set; }

        public decimal? fWertDecimal { get; set; }

        public DateTime? dWertDateTime { get; set; }

        public byte nDatenTyp { get; set; }
    }
}
