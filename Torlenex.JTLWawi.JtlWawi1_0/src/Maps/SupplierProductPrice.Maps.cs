/*
 * Maps SupplierProductPrice onto tLiefArtikelPreis with an identity key, a required link column,
 * decimal amounts and a row version. The link to SupplierProduct is declared from the other side,
 * in SupplierProductConfiguration's InitializePartial, which uses LiefArtikelId as the foreign
 * key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once RedundantUsingDirective
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;

    // tLiefArtikelPreis
    public class SupplierProductPriceConfiguration : EntityTypeConfiguration<SupplierProductPrice>
    {
        public SupplierProductPriceConfiguration()
            : this("dbo")
        {
        }
        
        public SupplierProductPriceConfiguration(string schema)
        {
            ToTable(schema + ".tLiefArtikelPreis");
            HasKey(x => x.LiefArtikelPreisId);

            // Properties
            Property(x => x.LiefArtikelPreisId)
                .HasColumnName(@"kLiefArtikelPreis")
                .IsRequired()
                .HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Required, so every price row carries the id of its supplier product.
            Property(x => x.LiefArtikelId)
                .HasColumnName(@"kLiefArtikel")
                .IsRequired()
                .HasColumnType("int");

            // Same 25,13 decimal shape as the supplier product columns: 12 digits before the
            // point, 13 after.
            Property(x => x.Ab)
                .HasColumnName(@"fAb")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.PreisNetto)
                .HasColumnName(@"fPreisNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // Same concurrency check as the supplier product table: an update or delete with a
            // stale bRowversion fails.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Mapped as SQL bit, so it holds only true or false; ProzentualerRabatt below stays a
            // required decimal whatever this flag holds.
            Property(x => x.UseProzentualerRabatt)
                .HasColumnName(@"nUseProzentualerRabatt")
                .IsRequired()
                .HasColumnType("bit");

            Property(x => x.ProzentualerRabatt)
                .HasColumnName(@"fProzentualerRabatt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            InitializePartial();
        }
        
        private void InitializePartial()
        {
        }
    }

}
