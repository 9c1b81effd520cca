/*
 * Maps the SpecialPrice entity onto the tSonderpreise table for Entity Framework 6 code-first. The
 * constructor sets the table, composite key and column types. InitializePartial then adds required
 * links to Shop and KundenGruppe, and their foreign keys reuse key columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class SpecialPriceConfiguration : EntityTypeConfiguration<SpecialPrice> {
        /// <summary>
        /// The parameterless form fixes the schema to dbo, while the other constructor lets a
        /// context map the same table in another schema.
        /// </summary>
        public SpecialPriceConfiguration() : this("dbo") {
        }

        public SpecialPriceConfiguration(string schema) {
            ToTable(schema + @".tSonderpreise");
            // A row is identified by article price, customer group and shop together, so each
            // article price can appear once per group and shop pair. None on each part means all
            // three must be set before insert.
            HasKey(x => new {x.ArtikelSonderpreisId, x.KundenGruppenId, x.ShopId});
            Property(x => x.ArtikelSonderpreisId).HasColumnName(@"kArtikelSonderpreis").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.KundenGruppenId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // decimal(25,13) allows 12 digits before the point and 13 after.
            Property(x => x.NettoPreis).HasColumnName(@"fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // As a row version, EF adds this value to the WHERE clause of updates and deletes, so
            // a row changed in the meantime makes SaveChanges throw a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial() {
            // WithMany takes no argument, so Shop has no collection back to its special prices,
            // and ShopId is both a key part and the foreign key.
            HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            HasRequired(x => x.KundenGruppe).WithMany().HasForeignKey(x => x.KundenGruppenId);
        }
    }
}
