/*
 * Holds one multilingual category attribute row with the same typed value columns as
 * DbeS_KategorieAttributEinsprachigView, but with non-nullable attribute and category ids and an
 * extra Standard value.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieAttributMehrsprachigView : EfBaseEntity
    {
        public int KategorieAttributId { get; set; }

        public int SpracheId { get; set; }

        public int Sortierung { get; set; }

        public int KategorieId { get; set; }
        
        public string Name { get; set; }

        public string WertVarchar { get; set; }

        public int? WertInt { get; set; }

        public decimal? WertDecimal { get; set; }

        public DateTime? WertDateTime { get; set; }

        public byte DatenTyp { get; set; }

        /// <summary>
        /// A nullable byte rather than a bool, so code reading it must handle null as well as any
        /// value from 0 to 255.
        /// </summary>
        public byte? Standard { get; set; }

        public int ShopId { get; set; }
    }
}
