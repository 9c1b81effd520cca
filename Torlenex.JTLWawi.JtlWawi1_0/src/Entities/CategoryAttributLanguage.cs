/*
 * Stores the value of one category attribute in one language, in four typed columns: text,
 * integer, decimal and date-time. Nothing in this class chooses which column is filled. Both
 * navigations are exposed through NotMapped interface members that cast to the entity types.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryAttributLanguage : EfBaseEntity, ICategoryAttributeLanguage
    {
        public int KategorieAttributId { get; set; }
        public int SprachId { get; set; }
        public string? WertVarchar { get; set; }
        public int? WertInt { get; set; }
        public decimal? WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }
        public byte[] Rowversion { get; set; }

        public CategoryAttributLanguage()
        {
        }

        [NotMapped]
        ICategoryAttribute ICategoryAttributeLanguage.CategoryAttribute
        {
            get => CategoryAttribute;
            // A value of another ICategoryAttribute type throws InvalidCastException; null passes
            // through.
            set => CategoryAttribute = (CategoryAttribut)value;
        }

        public virtual CategoryAttribut CategoryAttribute { get; set; }

        [NotMapped]
        ISpracheUsed ICategoryAttributeLanguage.Sprache
        {
            get => Sprache;
            set => Sprache = (EfLanguage)value;
        }

        public virtual EfLanguage Sprache { get; set; }
    }
}
