/*
 * Tells Entity Framework 6 how the Price entity maps onto the tPreis table in a chosen database
 * schema, with "dbo" as the default. The constructor sets the table, key, column types and the
 * link to Product, then calls InitializePartial to add the links to Shop, KundenGruppe, Kunde and
 * PriceDetails. Every column is required, and the rowversion column lets Entity Framework spot
 * concurrent edits.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class PriceConfiguration : EntityTypeConfiguration<Price>
    {
        public PriceConfiguration()
            : this("dbo")
        {
        }

        public PriceConfiguration(string schema)
        {
            // The schema is prefixed as given, so "dbo" gives "dbo.tPreis".
            ToTable(schema + ".tPreis");
            HasKey(x => x.PreisId);


            // Properties
            Property(x => x.PreisId)
                .HasColumnName(@"kPreis")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.KundenGruppeId)
                .HasColumnName(@"kKundenGruppe")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsRequired()
                .HasColumnType("int");

            // As a row version, this value goes into the WHERE clause of updates and deletes, so a
            // row changed by someone else since it was loaded makes the save fail with a
            // concurrency exception. Being computed, it is never written by the application.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            HasRequired(a => a.Product)
                .WithMany(b => b.Prices)
                .HasForeignKey(c => c.ArtikelId);


            InitializePartial();
        }

        private void InitializePartial()
        {
            // WithMany() with no argument means Shop, KundenGruppe and Kunde have no collection
            // pointing back at prices. Their keys are required ints, so each price must reference
            // an existing row of each.
            HasRequired(x => x.Shop)
                .WithMany()
                .HasForeignKey(x => x.ShopId);
        
            HasRequired(x => x.KundenGruppe)
                .WithMany()
                .HasForeignKey(x => x.KundenGruppeId);

            HasRequired(x => x.Kunde)
                .WithMany()
                .HasForeignKey(x => x.KundeId);
                
            // PreisId in PriceDetail serves as both this foreign key and part of its composite
            // key.
            HasMany(x => x.PriceDetails)
                .WithRequired(x => x.Preis)
                .HasForeignKey(x => x.PreisId);
        }
    }
}
