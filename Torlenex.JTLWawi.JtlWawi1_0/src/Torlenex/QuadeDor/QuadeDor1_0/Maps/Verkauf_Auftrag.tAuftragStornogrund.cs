/*
 * Maps the Verkauf_AuftragStornogrund entity for Entity Framework 6 onto the tAuftragStornogrund
 * table, in a schema that defaults to Verkauf. Every column is declared required, so none of these
 * properties may be null when saving.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Verkauf_AuftragStornogrundConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStornogrund>
    {
        public Verkauf_AuftragStornogrundConfiguration() : this("Verkauf") { }

        public Verkauf_AuftragStornogrundConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragStornogrund");
            HasKey(x => x.AuftragStornogrundId);
            // Identity key: the database generates it on insert, so a value set on a new entity is
            // not written.
            Property(x => x.AuftragStornogrundId).HasColumnName(@"kAuftragStornogrund").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // With EF validation on, a Stornogrund longer than 50 characters is rejected at save
            // time before any SQL runs; the same limit holds for ScxMapping.
            Property(x => x.Stornogrund).HasColumnName(@"cStornogrund").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.AmazonMapping).HasColumnName(@"nAmazonMapping").IsRequired().HasColumnType("int");
            Property(x => x.ScxMapping).HasColumnName(@"cScxMapping").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Stored as a SQL bit, which EF pairs with a bool property.
            Property(x => x.IstKommentarErforderlich).HasColumnName(@"nIstKommentarErforderlich").IsRequired().HasColumnType("bit");

        }
    }
}
