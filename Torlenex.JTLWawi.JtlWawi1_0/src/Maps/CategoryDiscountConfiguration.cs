/*
 * Maps category discounts to tKategorieRabatt for Entity Framework, storing one required rate per
 * category, customer group and shop. The constructor sets the table, composite key and columns,
 * then InitializePartial ties the customer group and shop ids to their entities.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tKategorieRabatt
    public class CategoryDiscountConfiguration : EntityTypeConfiguration<CategoryDiscount>
    {
        public CategoryDiscountConfiguration()
            : this("dbo")
        {
        }

        public CategoryDiscountConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieRabatt");
            // Three-part key: category 5, group 2 and shop 1 can hold only one discount, while the
            // same category may carry different rates for other groups or shops.
            HasKey(x => new { x.KategorieId, x.KundenGruppenId, x.ShopId });

            Property(x => x.KategorieId)
                .HasColumnName(@"kKategorie")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.KundenGruppenId)
                .HasColumnName(@"kKundenGruppe")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Required, so every row holds a rate; a precision of 25 with scale 13 keeps 13
            // decimal places and 12 integer digits.
            Property(x => x.Rabatt)
                .HasColumnName(@"fRabatt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            // Concurrency token that the database computes and EF reads back after saving.
            Property(x => x.Rowversion)
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasColumnName(@"bRowversion")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.KundenGruppe).WithMany().HasForeignKey(b => b.KundenGruppenId);
            HasRequired(a => a.Shop).WithMany().HasForeignKey(c => c.ShopId);
        }
    }
}
