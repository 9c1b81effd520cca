/*
 * Pairs KategorieId with FremdKategorieId for one Plattform value; here Plattform is a plain int,
 * not a platform navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryMapping : EfBaseEntity, ICategoryMapping
    {
        public int KategorieMappingId { get; set; }
        public int KategorieId { get; set; }
        public int FremdKategorieId { get; set; }
        public int Plattform { get; set; }
        public byte[] Rowversion { get; set; }

        public CategoryMapping()
        {
        }

        [NotMapped]
        IKategorie100000 ICategoryMapping.Category
        {
            get => Category;
            // Null passes through; any IKategorie100000 that is not Category throws
            // InvalidCastException.
            set => Category = (Category)value;
        }

        public virtual Category Category { get; set; }
    }
}
