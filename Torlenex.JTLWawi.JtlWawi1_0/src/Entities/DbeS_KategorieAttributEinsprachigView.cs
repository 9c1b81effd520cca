/*
 * Carries one category attribute row for a single language, with the attribute value spread over
 * four typed columns (text, int, decimal, DateTime) and a DatenTyp byte beside them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieAttributEinsprachigView : EfBaseEntity
    {
        /// <summary>
        /// Nullable here, unlike the plain int of the same name in
        /// DbeS_KategorieAttributMehrsprachigView.
        /// </summary>
        public int? KategorieAttributId { get; set; }

        public int SpracheId { get; set; }
        
        public int Sortierung { get; set; }
        
        public int? KategorieId { get; set; }

        public string Name { get; set; }

        public string WertVarchar { get; set; }

        public int? WertInt { get; set; }

        public decimal? WertDecimal { get; set; }

        public DateTime? WertDateTime { get; set; }

        public byte DatenTyp { get; set; }
        
        public int ShopId { get; set; }
    }
}
