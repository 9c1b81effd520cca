/*
 * Maps the Price entity onto the tPreis table for Entity Framework 6 code-first. It sets column
 * names and SQL types, an identity key and a row-version concurrency token. It also configures
 * required links to shop, customer group, article and customer, and a one-to-many link to price
 * details. The parameterless constructor passes "dbo", and the other constructor applies every
 * rule before calling InitializePartial.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    
    public class PriceConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price>
    {
        public PriceConfiguration() : 
                this("dbo")
        {
        }
        
        public PriceConfiguration(string schema) : 
                base()
        {
            // EF6 splits a name like "dbo.tPreis" at the dot into schema and table.
            this.ToTable(schema + ".tPreis");
            this.HasKey(x => x.PreisId);
            // The database fills kPreis on insert and EF reads the new value back, so any key set
            // on a new Price is not sent.
            this.Property(x => x.PreisId).HasColumnName(@"kPreis").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            // EF puts the loaded bRowversion into the WHERE clause of each update and delete, so a
            // row changed elsewhere since loading makes SaveChanges fail; Computed keeps EF from
            // ever writing it.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Foreign keys
            this.HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            // WithMany() without a lambda gives Shop, KundenGruppe and Kunde no collection back to
            // their prices; only Artikel exposes one, Prices.
            this.HasRequired(x => x.KundenGruppe).WithMany().HasForeignKey(x => x.KundenGruppeId);
            this.HasRequired(x => x.Artikel).WithMany(x => x.Prices).HasForeignKey(x => x.ArtikelId);
            this.HasRequired(x => x.Kunde).WithMany().HasForeignKey(x => x.KundeId);
            // Each PriceDetail needs a Price, and its PreisId is also part of its composite key.
            this.HasMany(x => x.PriceDetails).WithRequired(x => x.Preis).HasForeignKey(x => x.PreisId);
            // Runs last, so anything placed there can override the mappings above.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
